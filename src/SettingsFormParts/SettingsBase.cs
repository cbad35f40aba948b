/*
 * A base user control for settings panels that binds WinForms input controls to properties of one
 * or more settings objects through reflection. Subclasses call the RegisterInput overloads, and
 * each one wraps a control in a ControlData with a setter and a getter, hooks the control's change
 * event to Control_Changed, and appends it to _controls. The first time the panel becomes visible,
 * LoadInput reads each property from every TargetSettings object. If all targets agree, the
 * control is filled and that value is remembered as the original; if they differ, the control gets
 * the theme's differing colours. Edits set Changed flags and HasPendingChanges, Save writes the
 * changed values back to every target and reloads, and Rollback reloads and clears the flags.
 */
using TorleLix.Common;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using Settings = TorleLix.Common.Settings;

namespace TorleLix.GUI.SettingsFormParts;

public class SettingsBase : UserControl, ISettingComponent, INotifyPropertyChanged
{
    /// <summary>
    /// Tracks only this panel's own edits; the public HasPendingChanges getter also asks the
    /// dependant panels.
    /// </summary>
    private bool _hasPendingChanges;

    private ToolTip toolTip1;

    private IContainer components;

    /// <summary>
    /// Held by Rollback and Save while they read from or write to the settings and reset the flags
    /// in _controls.
    /// </summary>
    private readonly object lockControls = new object();

    /// <summary>
    /// Holds the value each control showed after the last load, keyed by its ControlData. An entry
    /// is stored only when all targets agree, so Control_Changed can clear Changed when the user
    /// edits back to that value.
    /// </summary>
    private readonly Dictionary<ControlData, object> _originalValues = new Dictionary<ControlData, object>();

    /// <summary>
    /// Registration order is also the order in which values are loaded and saved.
    /// </summary>
    private readonly List<ControlData> _controls = new List<ControlData>();

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Starts true, so change events raised while the controls are being set up, before the first
    /// load, are ignored. LoadInput sets it to true while it writes values and to false afterwards.
    /// </summary>
    protected bool Loading { get; private set; } = true;

    public virtual Type ParentType => null;

    public virtual string CategoryName => "";

    public virtual bool IsAdvanced => false;

    public virtual int Index => 0;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public ISettingComponent[] DependantSettings { get; set; }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public ISettingComponent ParentSettings { get; set; }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool IsSubSetting => ParentType != null;

    /// <summary>
    /// All targets are edited together. With an empty array, generic controls keep their current
    /// contents and Save writes nothing.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public SettingBase[] TargetSettings { get; set; } = new SettingBase[0];

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool HasPendingChanges
    {
        get
        {
            if (!_hasPendingChanges)
            {
                // The panel counts as pending if it has edits itself or if any dependant panel
                // reports pending changes.
                return DependantSettings.Where((ISettingComponent s) => s.HasPendingChanges).Any();
            }
            return true;
        }
        private set
        {
            // PropertyChanged is raised only on a real transition, so setting the same value twice
            // raises one event.
            if (value != _hasPendingChanges)
            {
                _hasPendingChanges = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HasPendingChanges"));
            }
        }
    }

    public SettingsBase()
    {
        InitializeComponent();
        base.VisibleChanged += SettingsBase_VisibleChanged;
        // Subscribing to the shared ini file's save event lets saves made elsewhere refresh this
        // panel; Dispose removes the handler again.
        if (IniFile.Instance != null)
        {
            IniFile.Instance.OnSave += Instance_OnSave;
        }
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        Theme.ApplyTo(this);
    }

    private void Instance_OnSave(object sender, EventArgs e)
    {
        // Reloads from the settings after a save only when this panel has no edits of its own, so
        // unsaved input survives. It acts only when called off the UI thread, and Invoke marshals
        // the call. Under Mono InvokeRequired is also true for a panel without a window handle (a
        // closed dialog), where Invoke throws, so such a panel is skipped.
        if (!base.Disposing && !base.IsDisposed && !_hasPendingChanges && base.IsHandleCreated && base.InvokeRequired)
        {
            Invoke(new Action(Rollback));
        }
    }

    ~SettingsBase()
    {
    }

    protected override void Dispose(bool disposing)
    {
        // Unsubscribing stops the static IniFile.Instance from keeping a disposed panel alive and
        // calling into it.
        if (disposing && IniFile.Instance != null)
        {
            IniFile.Instance.OnSave -= Instance_OnSave;
        }
        base.Dispose(disposing);
    }

    private void SettingsBase_VisibleChanged(object sender, EventArgs e)
    {
        if (base.Visible)
        {
            // Margins are flattened each time the panel is shown. Values are loaded only the first
            // time, because LoadInput leaves Loading false, so later show and hide cycles keep the
            // user's edits.
            FlattenNumericUpDownMargins(this);
            PerformLayout();
        }
        if (Loading && base.Visible)
        {
            LoadInput();
        }
    }

    /// <summary>
    /// Walks the whole control tree depth first, so a NumericUpDown nested inside group boxes or
    /// panels is also reached.
    /// </summary>
    private static void FlattenNumericUpDownMargins(Control root)
    {
        foreach (Control item in root.Controls)
        {
            if (item is NumericUpDown)
            {
                item.Margin = Padding.Empty;
            }
            FlattenNumericUpDownMargins(item);
        }
    }

    public void Rollback()
    {
        lock (lockControls)
        {
            // A Rollback marshalled by Instance_OnSave can run after the panel has been disposed,
            // so it returns here instead of touching controls.
            if (base.Disposing || base.IsDisposed)
            {
                return;
            }
            // LoadInput rewrites every control with the current target values and fresh originals.
            // Afterwards the tooltips, Changed flags and back colours of single controls are
            // reset.
            LoadInput();
            toolTip1.RemoveAll();
            foreach (ControlData control in _controls)
            {
                control.Reset();
            }
            HasPendingChanges = false;
        }
    }

    public virtual void Save()
    {
        // Returns early when neither this panel nor any dependant reports edits.
        if (!HasPendingChanges)
        {
            return;
        }
        lock (lockControls)
        {
            foreach (ControlData control in _controls)
            {
                // Only controls the user edited are written, and only if their property has a
                // setter. A null getter result, such as a ComboBox with no selection, is skipped,
                // so the targets keep their old value.
                if (control.Property.SetMethod != null && control.Changed)
                {
                    object value = control.Getter();
                    if (value == null)
                    {
                        continue;
                    }
                    // The same value is written to every target, so after an edit on a
                    // multi-selection all targets agree.
                    foreach (SettingBase target in TargetSettings)
                    {
                        control.Property.GetSetMethod().Invoke(target, new object[1] { value });
                    }
                }
            }
            HasPendingChanges = false;
            // The reload runs with Loading set, so the setters do not mark anything as changed. It
            // stores the saved values as the new originals before the flags are reset.
            LoadInput();
            {
                foreach (ControlData control in _controls)
                {
                    control.Reset();
                }
                return;
            }
        }
    }

    /// <summary>
    /// Matches case-insensitively against the category name or the text of any GroupBox, Label,
    /// CheckBox or RadioButton in the tree. Values typed into inputs are not searched.
    /// </summary>
    public bool Search(string toSearch)
    {
        if (!CategoryName.ContainsIgnoreCase(toSearch))
        {
            return Search(Controls, toSearch);
        }
        return true;
    }

    private static bool Search(Control.ControlCollection controls, string toSearch)
    {
        foreach (Control control in controls)
        {
            if ((control is GroupBox || control is Label || control is CheckBox || control is RadioButton) && control.Text.ContainsIgnoreCase(toSearch))
            {
                return true;
            }
            if (Search(control.Controls, toSearch))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The value lives in the button's Tag. A click opens an input box, and only an OK stores the
    /// text and reports the edit by calling Control_Changed directly, because no control event
    /// fires for a Tag change.
    /// </summary>
    protected void RegisterInput(Button input, PropertyInfo property, string title, string text)
    {
        input.Click += delegate (object sender, EventArgs e)
        {
            string Value = "";
            Color background = SystemColors.Control;
            // With exactly one target the box starts from the current value. With several targets
            // it starts empty on the differing background.
            if (TargetSettings.Count() == 1)
            {
                Value = (string)(sender as Button).Tag;
            }
            else
            {
                background = Theme.DifferingBackground;
            }
            if (Interaction.InputBox(title, text, ref Value, background) == DialogResult.OK)
            {
                input.Tag = Value;
                Control_Changed(input, e);
            }
        };
        ControlData item = new ControlData
        {
            Input = input,
            Setter = delegate (object t)
            {
                input.Tag = (string)t;
            },
            Getter = () => input.Tag,
            Property = property
        };
        _controls.Add(item);
    }

    /// <summary>
    /// No change event is hooked, so a label only displays the value and is never marked Changed or
    /// saved.
    /// </summary>
    protected void RegisterInput(Label input, PropertyInfo property)
    {
        ControlData item = new ControlData
        {
            Input = input,
            Setter = delegate (object t)
            {
                input.Text = (string)t;
            },
            Getter = () => input.Text,
            Property = property
        };
        _controls.Add(item);
    }

    /// <summary>
    /// Returns the ControlData so the caller can adjust flags such as ShowValue or
    /// UseFirstAsDefaultOnMultipleValues.
    /// </summary>
    protected ControlData RegisterInput(TextBox input, PropertyInfo property)
    {
        input.TextChanged += Control_Changed;
        ControlData item = new ControlData
        {
            Input = input,
            Setter = delegate (object t)
            {
                input.Text = (string)t;
            },
            Getter = () => input.Text,
            Property = property
        };
        _controls.Add(item);
        return item;
    }

    /// <summary>
    /// ShowValue is false, so differing values across targets are not listed in a tooltip.
    /// </summary>
    protected void RegisterInput(MaskedTextBox input, PropertyInfo property)
    {
        input.TextChanged += Control_Changed;
        ControlData item = new ControlData
        {
            Input = input,
            Setter = delegate (object t)
            {
                input.Text = (string)t;
            },
            Getter = () => input.Text,
            Property = property,
            ShowValue = false
        };
        _controls.Add(item);
    }

    /// <summary>
    /// With useValue the control reads and writes SelectedValue, which depends on the ValueMember
    /// binding; otherwise it uses the selected item object itself.
    /// </summary>
    protected ControlData RegisterInput(ComboBox input, PropertyInfo property, bool useValue = true)
    {
        input.SelectedValueChanged += Control_Changed;
        ControlData item = new ControlData
        {
            Input = input,
            Setter = delegate (object t)
            {
                if (useValue)
                {
                    input.SelectedValue = t;
                }
                else
                {
                    input.SelectedItem = t;
                }
            },
            Getter = () => useValue ? input.SelectedValue : input.SelectedItem,
            Property = property
        };
        _controls.Add(item);
        return item;
    }

    /// <summary>
    /// Returns the BindingList the list box is bound to; the caller edits this list, and each
    /// ListChanged counts as an edit. Items in excludeFromShow are left out of the wrapper, so they
    /// are also missing from what the getter returns.
    /// </summary>
    protected BindingList<T> RegisterInput<T>(ListBox input, PropertyInfo property, bool ReverseList = true, bool useFirstAsDefaultOnMultipleValues = false, params object[] excludeFromShow)
    {
        BindingList<T> dataWrapper = new BindingList<T>();
        dataWrapper.ListChanged += delegate (object s, ListChangedEventArgs e)
        {
            Control_Changed(input, e);
        };
        ControlData item = new ControlData
        {
            UseFirstAsDefaultOnMultipleValues = useFirstAsDefaultOnMultipleValues,
            Input = input,
            Setter = delegate (object t)
            {
                // DisplayMember and ValueMember are saved before the data source is detached and
                // restored afterwards, so the rebinding keeps them. Detaching first also keeps
                // Clear and Add from updating the control item by item.
                string displayMember = input.DisplayMember;
                string valueMember = input.ValueMember;
                input.DataSource = null;
                dataWrapper.Clear();
                // With ReverseList, the stored order and the shown order are opposite. For
                // example, a stored [a, b, c] shows as c, b, a, and the getter reverses it back to
                // [a, b, c].
                if (ReverseList)
                {
                    (t as List<T>).Reverse();
                }
                (t as List<T>).ForEach(delegate (T d)
                {
                    if (excludeFromShow == null || !excludeFromShow.Contains(d))
                    {
                        dataWrapper.Add(d);
                    }
                });
                input.DisplayMember = displayMember;
                input.ValueMember = valueMember;
                input.DataSource = dataWrapper;
            },
            Getter = delegate
            {
                List<T> list = dataWrapper.ToList();
                if (ReverseList)
                {
                    list.Reverse();
                }
                return list;
            },
            Property = property,
            ShowValue = false
        };
        _controls.Add(item);
        return dataWrapper;
    }

    protected void RegisterInput(NumericUpDown input, PropertyInfo property)
    {
        input.ValueChanged += Control_Changed;
        // With zero decimal places the value is converted to the property's type, so 5m becomes 5
        // for an int property; otherwise it is returned as a double. The setter throws if the
        // stored value lies outside Minimum..Maximum.
        ControlData item = ((input.DecimalPlaces == 0) ? new ControlData
        {
            Input = input,
            Setter = delegate (object t)
            {
                input.Value = Convert.ToDecimal(t);
            },
            Getter = () => Convert.ChangeType(input.Value, property.PropertyType),
            Property = property
        } : new ControlData
        {
            Input = input,
            Setter = delegate (object t)
            {
                input.Value = Convert.ToDecimal(t);
            },
            Getter = () => (double)input.Value,
            Property = property
        });
        _controls.Add(item);
    }

    protected void RegisterInput(TrackBar input, PropertyInfo property)
    {
        input.ValueChanged += Control_Changed;
        ControlData item = new ControlData
        {
            Input = input,
            Setter = delegate (object t)
            {
                // Unboxing with (int) requires the property to be an int; a value outside the
                // track bar's range throws.
                input.Value = (int)t;
            },
            Getter = () => input.Value,
            Property = property
        };
        _controls.Add(item);
    }

    /// <summary>
    /// Any value other than a boxed bool, null included, throws InvalidOperationException.
    /// </summary>
    private bool ToBool(object o)
    {
        if (o is bool)
        {
            return (bool)o;
        }
        throw new InvalidOperationException();
    }

    /// <summary>
    /// TurnAround inverts the box. For example, with TurnAround true a stored true shows as
    /// unchecked, and unchecked is read back as true.
    /// </summary>
    protected void RegisterInput(CheckBox input, PropertyInfo property, bool TurnAround = false)
    {
        input.CheckStateChanged += Control_Changed;
        ControlData item = new ControlData
        {
            Input = input,
            Setter = delegate (object t)
            {
                input.Checked = !(ToBool(t) == TurnAround);
            },
            Getter = () => !(input.Checked == TurnAround),
            Property = property
        };
        _controls.Add(item);
    }

    /// <summary>
    /// Each CheckBox stands for one flag of an enum. The getter joins the names of the checked keys
    /// with ", " for Enum.Parse, so checked Read and Write give Read|Write. With nothing checked it
    /// returns a boxed int 0.
    /// </summary>
    protected void RegisterInput(Dictionary<Enum, CheckBox> input, PropertyInfo property)
    {
        foreach (CheckBox value in input.Values)
        {
            value.CheckedChanged += Control_Changed;
        }
        // No Setter or Input is set here: LoadCheckboxButtonData fills these boxes from Mapping,
        // and Reset only clears the flag.
        ControlData item = new EnumControlData<CheckBox>(input, property)
        {
            Getter = delegate
            {
                List<string> list = new List<string>();
                foreach (KeyValuePair<Enum, CheckBox> entry in input)
                {
                    if (entry.Value.Checked)
                    {
                        list.Add(entry.Key.ToString());
                    }
                }
                return list.Count > 0 ? Enum.Parse(input.First().Key.GetType(), string.Join(", ", list)) : ((object)0);
            }
        };
        _controls.Add(item);
    }

    /// <summary>
    /// Without ArraySetting the call falls back to the flags overload. Otherwise the property is an
    /// array of the enum, and the checked keys are copied into an array of that element type in
    /// dictionary order.
    /// </summary>
    protected void RegisterInput(Dictionary<Enum, CheckBox> input, PropertyInfo property, bool ArraySetting)
    {
        if (!ArraySetting)
        {
            RegisterInput(input, property);
            return;
        }
        foreach (CheckBox value in input.Values)
        {
            value.CheckedChanged += Control_Changed;
        }
        ControlData item = new EnumArrayControlData<CheckBox>(input, property)
        {
            Getter = delegate
            {
                // The list is created for the property's element type by reflection, so that
                // CopyTo can fill the typed array made by Array.CreateInstance.
                IList checkedKeys = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(property.PropertyType.GetElementType()));
                foreach (KeyValuePair<Enum, CheckBox> entry in input)
                {
                    if (entry.Value.Checked)
                    {
                        checkedKeys.Add(entry.Key);
                    }
                }
                if (ArraySetting)
                {
                    Array array = Array.CreateInstance(property.PropertyType.GetElementType(), checkedKeys.Count);
                    checkedKeys.CopyTo(array, 0);
                    return array;
                }
                return (checkedKeys.Count > 0) ? string.Join(", ", checkedKeys) : ((object)0);
            }
        };
        _controls.Add(item);
    }

    /// <summary>
    /// Maps values to radio buttons. Checking one button unchecks the others in the dictionary, so
    /// the group stays exclusive even when the buttons sit in different containers. The getter
    /// returns the key of the first checked button, or defaultValue if none is checked.
    /// </summary>
    protected void RegisterInput(Dictionary<object, RadioButton> input, PropertyInfo property, object defaultValue = null)
    {
        foreach (RadioButton value in input.Values)
        {
            value.CheckedChanged += delegate (object s, EventArgs e)
            {
                if (s is RadioButton radioButton && radioButton.Checked)
                {
                    foreach (RadioButton button in input.Values)
                    {
                        if (button != radioButton && button.Checked)
                        {
                            button.Checked = false;
                        }
                    }
                }
            };
            value.CheckedChanged += Control_Changed;
        }
        ControlData item = new ObjectControlData<RadioButton>(input, property)
        {
            Getter = delegate
            {
                foreach (KeyValuePair<object, RadioButton> entry in input)
                {
                    if (entry.Value.Checked)
                    {
                        return entry.Key;
                    }
                }
                return defaultValue;
            }
        };
        _controls.Add(item);
    }

    /// <summary>
    /// In Time format the property holds a TimeSpan, which is shown as today plus that span and
    /// read back as TimeOfDay; otherwise it holds a full DateTime.
    /// </summary>
    protected void RegisterInput(DateTimePicker input, PropertyInfo property)
    {
        input.ValueChanged += Control_Changed;
        ControlData item = ((input.Format == DateTimePickerFormat.Time) ? new ControlData
        {
            Input = input,
            Setter = delegate (object t)
            {
                input.Value = DateTime.Today + (TimeSpan)t;
            },
            Getter = () => input.Value.TimeOfDay,
            Property = property
        } : new ControlData
        {
            Input = input,
            Setter = delegate (object t)
            {
                input.Value = (DateTime)t;
            },
            Getter = () => input.Value,
            Property = property
        });
        _controls.Add(item);
    }

    /// <summary>
    /// Reads the property from every target and removes duplicates using Equals. Zero values leave
    /// the control alone. One value fills the control and becomes the original. Several values mark
    /// the control as differing; for example, targets holding 1, 1, 2 give [1, 2] and a tooltip
    /// listing both.
    /// </summary>
    private void LoadGenericData(ControlData c)
    {
        // List values, such as those of a ListBox, compare by reference here, so two targets count
        // as equal only if they return the same list instance.
        List<object> list = TargetSettings.Select((SettingBase s) => c.Property.GetGetMethod().Invoke(s, null)).Distinct().ToList();
        if (list.Count == 0)
        {
            return;
        }
        if (list.Count == 1)
        {
            c.Setter(list[0]);
            _originalValues[c] = list[0];
            c.Input.ResetBackColor();
            c.Input.ResetForeColor();
            return;
        }
        // The control is still coloured as differing, but it shows the first value. No original is
        // stored, and none is needed, because Control_Changed compares only when there is a single
        // target.
        if (c.UseFirstAsDefaultOnMultipleValues)
        {
            c.Setter(list[0]);
        }
        c.Input.BackColor = Theme.DifferingBackground;
        c.Input.ForeColor = Theme.DifferingText;
        if (!c.ShowValue)
        {
            return;
        }
        // With more than three distinct values, only the first three are listed, followed by a
        // line with "...".
        if (list.Count > 3)
        {
            toolTip1.SetToolTip(c.Input, string.Join("\n", list.Select((object o) => (o == null) ? Resources.empty : o.ToLocalizedString()).Take(3)) + "\n...");
        }
        else
        {
            toolTip1.SetToolTip(c.Input, string.Join("\n", list.Select((object o) => (o == null) ? Resources.empty : o.ToLocalizedString())));
        }
    }

    /// <summary>
    /// Groups the targets' values. All buttons are first unchecked and recoloured, so a value that
    /// matches no key leaves none checked. The CheckedChanged events raised here are ignored while
    /// Loading is set.
    /// </summary>
    private void LoadRadioButtonData(ObjectControlData<RadioButton> c)
    {
        var distinctValues = from s in TargetSettings
            select c.Property.GetGetMethod().Invoke(s, null) into s
            group s by s;
        foreach (RadioButton value in c.Mapping.Values)
        {
            value.Checked = false;
            value.ResetBackColor();
            value.ResetForeColor();
        }
        if (distinctValues.Count() == 1)
        {
            object objA = distinctValues.First().First();
            _originalValues[c] = objA;
            {
                foreach (KeyValuePair<object, RadioButton> item in c.Mapping)
                {
                    if (objA.Equals(item.Key))
                    {
                        item.Value.Checked = true;
                    }
                }
                return;
            }
        }
        foreach (RadioButton button in c.Mapping.Values)
        {
            button.BackColor = Theme.DifferingBackground;
            button.ForeColor = Theme.DifferingText;
        }
    }

    /// <summary>
    /// A box is checked when the stored value has its flag. A key of value 0 counts as set for
    /// every stored value, because HasFlag with zero is always true.
    /// </summary>
    private void LoadCheckboxButtonData(EnumControlData<CheckBox> c)
    {
        var distinctValues = from s in TargetSettings
            select c.Property.GetGetMethod().Invoke(s, null) into s
            group s by s;
        foreach (CheckBox value in c.Mapping.Values)
        {
            value.Checked = false;
            value.ResetBackColor();
            value.ResetForeColor();
        }
        if (distinctValues.Count() == 1)
        {
            Enum @enum = (Enum)distinctValues.First().First();
            _originalValues[c] = @enum;
            {
                foreach (KeyValuePair<Enum, CheckBox> item in c.Mapping)
                {
                    if (@enum.HasFlag(item.Key))
                    {
                        item.Value.Checked = true;
                    }
                }
                return;
            }
        }
        foreach (CheckBox box in c.Mapping.Values)
        {
            box.BackColor = Theme.DifferingBackground;
            box.ForeColor = Theme.DifferingText;
        }
    }

    private void LoadCheckboxButtonData(EnumArrayControlData<CheckBox> c)
    {
        // Duplicates are removed with ArrayComparer<int> rather than by reference, so it decides
        // which targets count as agreeing.
        IEnumerable<int[]> distinctValues = TargetSettings.Select((SettingBase s) => (int[])c.Property.GetGetMethod().Invoke(s, null)).Distinct(new ArrayComparer<int>());
        foreach (CheckBox value in c.Mapping.Values)
        {
            value.Checked = false;
            value.ResetBackColor();
            value.ResetForeColor();
        }
        if (distinctValues.Count() != 1)
        {
            foreach (CheckBox box in c.Mapping.Values)
            {
                box.BackColor = Theme.DifferingBackground;
                box.ForeColor = Theme.DifferingText;
            }
        }
        else
        {
            int[] array = distinctValues.First();
            _originalValues[c] = array;
            {
                foreach (KeyValuePair<Enum, CheckBox> item in c.Mapping)
                {
                    if (Array.IndexOf(array, item.Key) != -1)
                    {
                        item.Value.Checked = true;
                    }
                }
                return;
            }
        }
    }

    private void LoadInput()
    {
        // Originals are cleared first so no value from an earlier load remains. Loading stays true
        // while the setters run, so their change events are not taken as edits.
        Loading = true;
        _originalValues.Clear();
        foreach (ControlData control in _controls)
        {
            // The three mapping types are separate subclasses, so the order of these checks does
            // not change which loader runs; everything else goes through the setter path.
            if (control is ObjectControlData<RadioButton>)
            {
                LoadRadioButtonData(control as ObjectControlData<RadioButton>);
            }
            else if (control is EnumControlData<CheckBox>)
            {
                LoadCheckboxButtonData(control as EnumControlData<CheckBox>);
            }
            else if (control is EnumArrayControlData<CheckBox>)
            {
                LoadCheckboxButtonData(control as EnumArrayControlData<CheckBox>);
            }
            else
            {
                LoadGenericData(control);
            }
        }
        Loading = false;
    }

    private void Control_Changed(object sender, EventArgs e)
    {
        if (!Loading)
        {
            HasPendingChanges = true;
            // For mapping types, IsPartOf matches any of their boxes or buttons. This lookup
            // assumes every sender was registered through RegisterInput.
            ControlData controlData = _controls.Where((ControlData c) => c.IsPartOf((Control)sender)).First();
            controlData.Changed = true;
            // With several targets there is no single original to compare against, so any edit
            // stays pending.
            if (TargetSettings.Length != 1)
            {
                return;
            }
            // With one target, each loader takes its single-value branch and stores an original,
            // so this lookup finds an entry.
            object objA = _originalValues[controlData];
            object objB = controlData.Getter();
            // Editing back to the loaded value clears the mark. For example, loading "a", typing
            // "ab" and then deleting the "b" leaves nothing pending. Pending is then recomputed
            // over this panel's controls only.
            if (object.Equals(objA, objB))
            {
                controlData.Changed = false;
                HasPendingChanges = _controls.Where((ControlData c) => c.Changed).Any();
            }
        }
    }

    private void InitializeComponent()
    {
        components = new Container();
        toolTip1 = new ToolTip(components);
        SuspendLayout();
        toolTip1.AutoPopDelay = 5000;
        toolTip1.InitialDelay = 100;
        toolTip1.ReshowDelay = 100;
        toolTip1.ToolTipIcon = ToolTipIcon.Info;
        toolTip1.ToolTipTitle = "Werte";
        AutoScaleMode = AutoScaleMode.Inherit;
        Name = "SettingsBase";
        ResumeLayout(false);
    }

    /// <summary>
    /// Turns a lambda such as s =&gt; s.Foo into its PropertyInfo for RegisterInput. A body that is
    /// not a plain property access throws, including a converted one such as s =&gt; (object)s.Foo.
    /// </summary>
    public static PropertyInfo GetSetting<T>(Expression<Func<Settings, T>> expr)
    {
        if (expr.Body is MemberExpression memberExpression && memberExpression.Member is PropertyInfo result)
        {
            return result;
        }
        throw new ArgumentException("Expression must be a property access", "expr");
    }

    public static PropertyInfo GetGlobalSetting<T>(Expression<Func<GlobalSettings, T>> expr)
    {
        if (expr.Body is MemberExpression memberExpression && memberExpression.Member is PropertyInfo result)
        {
            return result;
        }
        throw new ArgumentException("Expression must be a property access", "expr");
    }

    /// <summary>
    /// Binds target.Enabled to the named property of source, Checked by default, so the target
    /// follows a checkbox.
    /// </summary>
    internal static void ConditionallyAvailable(Control target, Control source, string property = "Checked")
    {
        target.DataBindings.Add("Enabled", source, property, formattingEnabled: true);
    }

    /// <summary>
    /// Pairs a control with the settings property it edits, plus delegates that write a loaded
    /// value into the control and read the current value out.
    /// </summary>
    protected class ControlData
    {
        public Control Input { get; set; }

        /// <summary>
        /// Set by Control_Changed for an edit, and cleared when the value matches the original
        /// again or by Reset.
        /// </summary>
        public bool Changed { get; set; }

        public Action<object> Setter { get; set; }

        public Func<object> Getter { get; set; }

        public PropertyInfo Property { get; set; }

        /// <summary>
        /// When targets differ, the control shows the first distinct value instead of keeping its
        /// old contents.
        /// </summary>
        public bool UseFirstAsDefaultOnMultipleValues { get; set; }

        /// <summary>
        /// When false, differing values are not listed in a tooltip.
        /// </summary>
        public bool ShowValue { get; set; } = true;

        /// <summary>
        /// For the mapping subclasses Input is null, so only the flag is cleared.
        /// </summary>
        public virtual void Reset()
        {
            Changed = false;
            Input?.ResetBackColor();
        }

        public virtual bool IsPartOf(Control c)
        {
            return Input == c;
        }
    }

    /// <summary>
    /// Like EnumControlData, but the property is an array of enum values rather than a combined
    /// flags value; Input stays null.
    /// </summary>
    private class EnumArrayControlData<T> : ControlData where T : Control
    {
        public Dictionary<Enum, T> Mapping { get; private set; }

        public EnumArrayControlData(Dictionary<Enum, T> mapping, PropertyInfo property)
        {
            Mapping = mapping;
            Property = property;
        }

        public override bool IsPartOf(Control c)
        {
            // The cast works through IEnumerable covariance because T is constrained to Control.
            return ((IEnumerable<Control>)Mapping.Values).Contains(c);
        }
    }

    private class EnumControlData<T> : ControlData where T : Control
    {
        public Dictionary<Enum, T> Mapping { get; private set; }

        public EnumControlData(Dictionary<Enum, T> mapping, PropertyInfo property)
        {
            Mapping = mapping;
            Property = property;
        }

        public override bool IsPartOf(Control c)
        {
            return ((IEnumerable<Control>)Mapping.Values).Contains(c);
        }
    }

    /// <summary>
    /// Maps arbitrary values to radio buttons, compared by Equals when loading.
    /// </summary>
    private class ObjectControlData<T> : ControlData where T : Control
    {
        public Dictionary<object, T> Mapping { get; private set; }

        public ObjectControlData(Dictionary<object, T> mapping, PropertyInfo property)
        {
            Mapping = mapping;
            Property = property;
        }

        public override bool IsPartOf(Control c)
        {
            return ((IEnumerable<Control>)Mapping.Values).Contains(c);
        }
    }
}
