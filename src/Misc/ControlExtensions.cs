/*
 * WinForms extension helpers for the app icon, for running work on a control's UI thread, for
 * fading an image's alpha, and for finding or toggling controls. They also cover data bindings
 * that re-read when their source raises PropertyChanged, and alternating row colours in grouped
 * ListViews. FollowChanges depends on InvokeIfRequired with wait set to false, so a change raised
 * on a worker thread only queues the re-read on the control's thread. Nothing here keeps state
 * between calls apart from the PropertyChanged handlers, which stay attached to the data source
 * until they detach themselves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorleLix.GUI.Properties;
using TorleLix.GUI.Utilities;
using TorleLix.Utilities;

namespace TorleLix.GUI.Misc
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Size of one Format32bppArgb pixel. ChangeImageOpacity steps through its buffer by this
        /// amount and finds the alpha at offset 3.
        /// </summary>
        private const int bytesPerPixel = 4;

        public static Image getAppImage(this Form form)
        {
            return Resources.TorleLixIcon;
        }

        public static Icon getAppIcon(this Form form)
        {
            using (System.Drawing.Bitmap bmp = Resources.TorleLixIcon)
            {
                // White pixels become transparent before the bitmap is turned into an icon handle.
                bmp.MakeTransparent(System.Drawing.Color.White);
                return Icon.FromHandle(bmp.GetHicon());
            }
        }

        /// <summary>
        /// With wait true the caller blocks until the UI thread has run the action. With wait false
        /// the action is only queued.
        /// </summary>
        public static void InvokeIfRequired(this Control control, MethodInvoker action, bool wait = true)
        {
            if (control.InvokeRequired)
            {
                if (wait)
                {
                    try
                    {
                        control.Invoke(action);
                    }
                    catch (Exception e)
                    {
                        // Exceptions from the invoked action are only written to the console, so
                        // the caller carries on as if it had succeeded.
                        Console.WriteLine(e.ToString());
                    }
                }
                else
                {
                    // Queues the action and returns at once without waiting for it to run.
                    control.BeginInvoke(action);
                }
            }
            else
            {
                // Already on the control's thread: the action runs directly and its exceptions
                // reach the caller.
                action();
            }
        }

        /// <summary>Returns <paramref name="originalImage"/> unchanged where GDI+ is unavailable or the image uses an indexed pixel format;
        /// otherwise a copy whose alpha channel is scaled by <paramref name="opacity"/>.</summary>
        public static Image ChangeImageOpacity(this Image originalImage, double opacity)
        {
            if (!Platform.GdiPlusSupport || (originalImage.PixelFormat & System.Drawing.Imaging.PixelFormat.Indexed) == System.Drawing.Imaging.PixelFormat.Indexed)
            {
                return originalImage;
            }
            // Works on a clone, so the original image is left unchanged.
            Bitmap bmp = (Bitmap)originalImage.Clone();
            const System.Drawing.Imaging.PixelFormat PixelFormat = System.Drawing.Imaging.PixelFormat.Format32bppArgb;
            System.Drawing.Rectangle rec = new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height);
            System.Drawing.Imaging.BitmapData bitmapdata = bmp.LockBits(rec, System.Drawing.Imaging.ImageLockMode.ReadWrite, PixelFormat);
            nint scan0 = bitmapdata.Scan0;
            // Four bytes per pixel: a 10x10 image gives a 400-byte buffer.
            int numBytes = bmp.Width * bmp.Height * bytesPerPixel;
            byte[] argbValues = new byte[numBytes];
            System.Runtime.InteropServices.Marshal.Copy(scan0, argbValues, 0, numBytes);
            for (int counter = 0; counter < argbValues.Count(); counter += bytesPerPixel)
            {
                // Fully transparent pixels are skipped. The others have their alpha byte scaled;
                // for example, alpha 200 at opacity 0.5 becomes 100.
                if (argbValues[counter + bytesPerPixel - 1] != 0)
                {
                    // After the three increments alpha is 3, the offset of the alpha byte within
                    // each pixel.
                    int alpha = 0;
                    alpha++;
                    alpha++;
                    alpha++;
                    argbValues[counter + alpha] = (byte)(argbValues[counter + alpha] * opacity);
                }
            }
            // The scaled bytes are copied back before UnlockBits commits them to the clone.
            System.Runtime.InteropServices.Marshal.Copy(argbValues, 0, scan0, numBytes);
            bmp.UnlockBits(bitmapdata);

            return bmp;
        }

        public static void AddCustomBinding(this Control c, string propertyName, object dataSource, string dataMember, Func<object> value)
        {
            // Funnels into the ConvertEventHandler overload. Every Format event replaces the
            // displayed value with the result of value(), so the member's own value is ignored.
            AddCustomBinding(c, propertyName, dataSource, dataMember, (sender, e) => e.Value = value());
        }

        public static void AddCustomBinding(this Control c, string propertyName, object dataSource, string dataMember)
        {
            // Passing true enables formatting, so Format handlers and type conversion run when the
            // value is pushed to the control.
            Binding bind = new Binding(propertyName, dataSource, dataMember, true);
            c.DataBindings.Add(bind);
            // Hooked up only after the binding has been added, because the handler checks that the
            // control still holds this exact binding.
            FollowChanges(c, bind, dataSource, dataMember);
        }

        /// <summary>
        /// Mono's Binding does not listen to INotifyPropertyChanged, so the control reads the
        /// member again itself (on its thread) while the binding is in place.
        /// </summary>
        private static void FollowChanges(Control c, Binding bind, object dataSource, string dataMember)
        {
            // A source without change notification gets no automatic refresh.
            if (dataSource is not INotifyPropertyChanged source)
                return;
            // Declared before it is assigned, so the lambda can unsubscribe itself.
            PropertyChangedEventHandler handler = null;
            handler = (_, e) =>
            {
                // Once the control is disposed, or its binding for this property has been replaced
                // or removed, the handler detaches from the source at the next notification.
                if (c.IsDisposed || c.DataBindings[bind.PropertyName] != bind)
                {
                    source.PropertyChanged -= handler;
                    return;
                }
                // A null or empty property name means all properties changed, so it also triggers
                // a re-read. The re-read is posted without waiting and checked again on the UI
                // thread, because the control may be disposed by the time it runs.
                if (e.PropertyName == dataMember || string.IsNullOrEmpty(e.PropertyName))
                    c.InvokeIfRequired(() => { if (!c.IsDisposed && c.DataBindings[bind.PropertyName] == bind) bind.ReadValue(); }, false);
            };
            source.PropertyChanged += handler;
        }

        public static void AddCustomBinding(this Control c, string propertyName, object dataSource, string dataMember, ConvertEventHandler act)
        {
            Binding bind = new Binding(propertyName, dataSource, dataMember, true);
            // Format runs each time the binding pushes a value into the control.
            bind.Format += act;
            c.DataBindings.Add(bind);
            FollowChanges(c, bind, dataSource, dataMember);
        }

        /// <summary>
        /// Colours the items of each group in alternating bands, following the order given by the
        /// list's sorter. Only a copied list is sorted, so the ListView's own item order is left as
        /// it is. ListViewItemSorter must be set, and it must be a NaturalItemComparer when the
        /// list has more than one column.
        /// </summary>
        public static void recolorListItems(this ListView lv, bool darkmode = false)
        {
            for (int groupCounter = 0; groupCounter < lv.Groups.Count; groupCounter++)
            {
                List<ListViewItem> items = lv.Groups[groupCounter].Items.Cast<ListViewItem>().ToList();
                if (lv.Columns.Count > 1)
                {
                    // Sorts ascending by a second column first: column 1 when the sorter uses
                    // column 0, otherwise column 0. The sort below then orders the items by the
                    // sorter itself.
                    items.Sort((x, y) => new NaturalItemComparer(((NaturalItemComparer)lv.ListViewItemSorter).Column == 0 ? 1 : 0, ListSortDirection.Ascending)
                    {
                        SortDirection = ListSortDirection.Ascending
                    }.Compare(x, y));
                }
                items.Sort((x, y) => lv.ListViewItemSorter.Compare(x, y));
                Color alternateBackColor = darkmode ? Theme.SurfaceAlt : System.Drawing.Color.FromArgb(0x00, 0xED, 0xF7, 0xFF);
                Color foreColor = darkmode ? Theme.Text : SystemColors.ControlText;

                for (int i = 0; i < items.Count; i++)
                {
                    ListViewItem item = items[i];
                    // Counting starts at 0, so rows 1, 3, 5 and so on take the alternate colour,
                    // while the others take Theme.Base or the lightened list background.
                    if (i % 2 != 0)
                    {
                        item.BackColor = alternateBackColor;
                    }
                    else
                    {
                        item.BackColor = darkmode ? Theme.Base : System.Windows.Forms.ControlPaint.Light(lv.BackColor);
                    }

                    item.ForeColor = foreColor;

                    // Subitems carry their own colours, so each one is set to match its row.
                    foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                    {
                        if (i % 2 != 0)
                        {
                            subItem.BackColor = alternateBackColor;
                        }
                        else
                        {
                            subItem.BackColor = darkmode ? Theme.Base : System.Windows.Forms.ControlPaint.Light(lv.BackColor);
                        }
                        subItem.ForeColor = foreColor;
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first walk of a control tree, returning every control that matches.
        /// </summary>
        public static Control[] FilterControls(this Control start, Func<Control, bool> isMatch)
        {
            List<Control> matches = [];
            Action<Control> filter = null;
            // A self-referencing delegate walks the tree in pre-order, testing each control before
            // its children. The start control is tested too and can appear in the result.
            filter = delegate (Control c)
            {
                if (isMatch(c))
                {
                    matches.Add(c);
                }
                foreach (Control child in c.Controls)
                {
                    filter(child);
                }
            };
            filter(start);
            return matches.ToArray();
        }

        /// <summary>
        /// Unlike the Control overload, the TreeView itself is not tested; each of its nodes is
        /// tested before that node's children.
        /// </summary>
        public static TreeNode[] FilterControls(this TreeView start, Func<TreeNode, bool> isMatch)
        {
            List<TreeNode> matches = [];
            Action<TreeNode> filter = null;
            filter = delegate (TreeNode c)
            {
                if (isMatch(c))
                {
                    matches.Add(c);
                }
                foreach (TreeNode child in c.Nodes)
                {
                    filter(child);
                }
            };
            foreach (TreeNode node in start.Nodes)
            {
                filter(node);
            }
            return matches.ToArray();
        }

        /// <summary>
        /// Only direct children named in WhiteList change: Block true disables them and false
        /// enables them. Labels are skipped, and with a null WhiteList nothing changes.
        /// </summary>
        public static void toggleUserControls(this Control Parent, bool Block = true, List<string> WhiteList = null)
        {
            if (Parent.InvokeRequired)
            {
                // Invoke blocks until the UI thread has applied the change.
                Parent.Invoke(new MethodInvoker(() =>
                {
                    foreach (Control c in Parent.Controls)
                    {
                        if (c is Label)
                        {
                            continue;
                        }
                        if (WhiteList != null && WhiteList.Contains(c.Name))
                        {
                            c.Enabled = !Block;
                        }
                    }
                }));
            }
            else
            {
                foreach (Control c in Parent.Controls)
                {
                    if (c is Label)
                    {
                        continue;
                    }
                    if (WhiteList != null && WhiteList.Contains(c.Name))
                    {
                        c.Enabled = !Block;
                    }
                }
            }
        }

        /// <summary>
        /// Walks up the Parent links and returns the first ancestor that is a Form. If no Form is
        /// found, it returns the topmost control; a control with no parent returns itself.
        /// </summary>
        public static Control GetTopLevelParent(this Control control)
        {
            if (control.Parent is Form)
            {
                return control.Parent;
            }
            if (control.Parent == null)
            {
                return control;
            }
            return control.Parent.GetTopLevelParent();
        }
    }
}
