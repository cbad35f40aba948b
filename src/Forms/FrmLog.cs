using TorleLix.Common;
using TorleLix.GUI.Legacy;
using TorleLix.GUI.CustomControls;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Properties;
using TorleLix.GUI.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Extensions = TorleLix.GUI.Misc.Extensions;
using Platform = TorleLix.Utilities.Platform;
using Settings = TorleLix.GUI.Properties.Settings;
using LogWeight = TorleLix.Common.LogWeight;
using LogSource = TorleLix.Common.LogSource;

namespace TorleLix.GUI.Forms
{
    public partial class FrmLog : BaseForm
    {
        private const int MAX_DISPLAY_ENTRIES = 2000;
        Log[] loadedLogs;

        public FrmLog()
            : base("FrmLog", true)
        {
            InitializeComponent();

            cb_scroll.Checked = Settings.Default.Log_ScrollDown;
            cb_hidetrace.Checked = Settings.Default.Log_HideTrace;

            //Set custom Datasource for log entries to sort them by datetime
            var logListView = lv_log as VirtualObjectListView;
            logListView.VirtualListDataSource = new CustomSortingDataSource(lv_log);

            tbSearch.Hint = Properties.Resources.searchHint; // can't be done in the designer dammit

            // Apply shared theming
            Theme.ApplyTo((BrightIdeasSoftware.ObjectListView)lv_log);
            if (Theme.IsDark)
            {
                // Dark-mode: own-draw the column header
                ((System.Windows.Forms.ListView)lv_log).DrawColumnHeader += TorleLix.GUI.Misc.Theme.DrawColumnHeader;
            }


            // Apply the current colours once now. The subscription below only covers later
            // changes.
            BaseProgram_VisualStyleChanged(null, null);

            VisualStyleChanged += BaseProgram_VisualStyleChanged;
        }

        void BaseProgram_VisualStyleChanged(object sender, EventArgs e)
        {
            // Re-apply the theme colours to the log list
            lv_log.AlternateRowBackColor = Theme.SurfaceAlt;
            lv_log.BackColor = Theme.Base;
            lv_log.ForeColor = Theme.Text;
            lv_log.SelectedBackColor = Theme.Accent;
            lv_log.SelectedForeColor = Theme.AccentText;
            lv_log.UnfocusedSelectedBackColor = Theme.Accent;
            lv_log.HeaderUsesThemes = false;
            lv_log.OverlayText.BackColor = Theme.Container;
            lv_log.OverlayText.TextColor = Theme.TextDim;
            Theme.ApplyToEmptyMessage(lv_log);
        }

        public FrmLog LoadLog(ILogger a)
        {
            // Load the given log, or if no log is given, load the global
            if (a != null)
                LoadLog(new ILogger[] { a });
            else
                LoadLog(Log.LogObjects);
            return this;
        }

        public FrmLog LoadAccount(Account[] accs)
        {
            return LoadLog(accs.Select((a) => a.Log).ToArray());
        }

        public FrmLog LoadLog(ILogger[] logs)
        {
            //Clear the list of entries
            lv_log.ClearObjects();
            
            // Unhook the previously loaded logs first. Otherwise a reload would keep them feeding
            // entries into this view, and logs loaded again would add each entry twice.
            if (loadedLogs is not null)
            {
                foreach (var l in loadedLogs)
                {
                    l.OnNewEntry -= FrmLog_OnNewEntry;
                }
            }

            // Each logger is cast to Log, so an ILogger that isn't a Log throws
            // InvalidCastException here.
            loadedLogs = logs.Select((l)=>(Log)l).ToArray();
            lv_log.SuspendLayout();
            foreach (var l in loadedLogs)
            {
                lv_log.AddObjects(l.MultiLineEntries);

                // Only subscribe to new logs if the legacy view isn't used
                if (!Platform.RunningOnMono && !ModifierKeys.HasFlag(Keys.Control))
                {
                    l.OnNewEntry += FrmLog_OnNewEntry;
                }

                   
            }

            //If there are too many entries, only take the default number from the bottom and purge the old ones
            if (lv_log.Items.Count > MAX_DISPLAY_ENTRIES)
            {
                lv_log.Sort(olvc_time, SortOrder.Ascending);
                // Keeps the last MAX_DISPLAY_ENTRIES in list order, e.g. 2500 entries gives
                // GetRange(500, 2000).
                var objs = lv_log.Objects.Cast<LogEntry>().ToList();
                lv_log.Objects = objs.GetRange(objs.Count - MAX_DISPLAY_ENTRIES, MAX_DISPLAY_ENTRIES);
            }


            // for yet unknown WINE-Reasons, this leads to an Exception
            if (Platform.RunningOnMono || ModifierKeys.HasFlag(Keys.Control))
            {
                // This form is closed and swapped for FrmLogLegacy on Shown, so account binding
                // and sorting are skipped.
                return this;
            }

            //Set combobox to show account log
            try
            {
                // Clear the old binding before assigning the new list. DisplayMember and
                // ValueMember name the KeyValuePair properties, so the combo shows the log name
                // and yields the Log.
                _cbxAccount.DataSource = null;
                var bindingSource =
                   loadedLogs
                   .Select(a => new KeyValuePair<string, Log>(a.Name, a))
                   .ToList();

                _cbxAccount.DataSource = bindingSource;
                _cbxAccount.DisplayMember = "Key";
                _cbxAccount.ValueMember = "Value";
            }
            catch (Exception)
            {
            }

            //Sort the view by ASC
            lv_log.Sort(olvc_time, SortOrder.Ascending);

            lv_log.ResumeLayout();

            //Scroll to bottom
            if (cb_scroll.Checked && lv_log.Items.Count > 0)
                lv_log.InvokeIfRequired(() => lv_log.Items[lv_log.Items.Count - 1].EnsureVisible());
            return this;
        }

        void FrmLog_OnNewEntry(object sender, GenericEventArgs<LogEntry> e)
        {

            // Entries may still arrive while the form is being torn down.
            if (lv_log.Disposing || lv_log.IsDisposed)
                return;

            // New entries can arrive from other threads. The work is marshalled to the UI thread,
            // and the lock serialises concurrent callers.
            lv_log.InvokeIfRequired(delegate
            {
                lock (lv_log)
                {
                    //Add the new log entry to the datagrid
                    lv_log.AddObjects(e.Value.MultiLines);

                    //Remove the first entry if there are more entries than the allowed max display entries
                    while (lv_log.Items.Count > MAX_DISPLAY_ENTRIES)
                    {
                        // Drops the front object one at a time until the count is back at
                        // MAX_DISPLAY_ENTRIES.
                        lv_log.RemoveObject((lv_log.Objects as System.Collections.ArrayList)[0]);
                    }

                    //Scroll to bottom
                    if (cb_scroll.Checked && lv_log.Items.Count > 0)
                        lv_log.BeginInvoke(new Action(() => lv_log.Items[lv_log.Items.Count - 1].EnsureVisible()));
                }
            });
        }

        private void bt_addlogentry_Click(object sender, EventArgs e)
        {
            if (_cbxAccount.SelectedItem is not null)
            {
                Log log = ((KeyValuePair<string, Log>)_cbxAccount.SelectedItem).Value;
                if (log == null)
                    return;
                // The entry is not added to the list here. It comes back through OnNewEntry like
                // any other entry.
                log.writeLog(tb_addlogentry.Text, LogWeight.Action, LogSource.GUI);
            }
               
        }

        private void cb_scroll_CheckedChanged(object sender, EventArgs e)
        {
            //Scroll to bottom
            if (cb_scroll.Checked && lv_log.Items.Count > 0)
                lv_log.Items[lv_log.Items.Count - 1].EnsureVisible();

            Settings.Default.Log_ScrollDown = cb_scroll.Checked;
            Settings.Default.Save();
        }
        
        private void cb_hidetrace_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.Log_HideTrace = cb_hidetrace.Checked;
            Settings.Default.Save();
            // Re-apply the filter so the trace setting takes effect without new search text.
            searchText(tbSearch.Text);
        }

        private void btn_eraseInput_Click(object sender, EventArgs e)
        {
            tbSearch.ResetText();

            //Remove focus
            btn_eraseInput.Focus();
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            //hide/show textbox clear button depending on the textbox content
            btn_eraseInput.Visible = !String.IsNullOrEmpty(tbSearch.Text);

            searchText(tbSearch.Text);
        }

        private void searchText(string text)
        {
            //Clear selection
            foreach (int index in lv_log.SelectedIndices)
            {
                lv_log.Items[index].Selected = false;
            }

            var filter = TextMatchFilter.Contains(lv_log, text);
            
            //Specify the filter to only match in the given columns (see the OLVColumn objects)
            filter.Columns = [olvc_msg, olvc_acc, olvc_time];

            // filter superfluous trace calls
            lv_log.ModelFilter = Settings.Default.Log_HideTrace
                    ? new CompositeAllFilter([filter, new ModelFilter(x => !(x as LogEntry).WeightString.Contains("Trace"))])
                    : !string.IsNullOrEmpty(text) ? filter : null;
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter filters at once instead of waiting for the delayed TextChanged, which
                // fires after 900 ms. Suppressing the key press stops it reaching the text box.
                if (!String.IsNullOrEmpty(tbSearch.Text))
                {
                    searchText(tbSearch.Text);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                // Resetting the text fires the delayed change, which re-runs the filter.
                btn_eraseInput_Click(null, null);
                e.Handled = true;
            }
        }

        private void FrmLog_Shown(object sender, EventArgs e)
        {
            //Scroll to bottom
            if (cb_scroll.Checked && lv_log.Items.Count > 0)
                lv_log.Items[lv_log.Items.Count - 1].EnsureVisible();

            // switch to mono-design log view
            if (Platform.RunningOnMono || ModifierKeys.HasFlag(Keys.Control))
            {
                // Hands the same logs to the legacy view, which is shown in place of this form.
                Close();
                new FrmLogLegacy(loadedLogs).Show();
            }
        }

        class CustomSortingDataSource : FastObjectListDataSource
        {
            public CustomSortingDataSource(FastObjectListView listView)
                : base(listView)
            {
            }

            public override void Sort(OLVColumn column, SortOrder sortOrder)
            {
                // SortOrder.None leaves the current order as it is.
                if (sortOrder != SortOrder.None)
                {
                    
                    // Sorts the view's own object list in place with the natural comparer on the
                    // column's aspect, then rebinds it.
                    System.Collections.ArrayList sortedList = (System.Collections.ArrayList)((BrightIdeasSoftware.ObjectListView)listView).Objects;
                    sortedList.Sort(new NaturalOLVLogItemComparer(column.AspectName, sortOrder));

                    SetObjects(sortedList);
                }
            }
        }

        private void FrmLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(loadedLogs is not null)
            {
                foreach (var l in loadedLogs)
                {
                    // Unsubscribing stops the logs from calling into, and holding on to, a closed
                    // form.
                    l.OnNewEntry -= FrmLog_OnNewEntry;
                }
            }
            VisualStyleChanged -= BaseProgram_VisualStyleChanged;
        }
    }
}
