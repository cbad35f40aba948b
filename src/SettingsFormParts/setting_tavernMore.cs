/*
 * Builds an advanced settings page, placed under setting_tavern, whose controls are bound to
 * tavern quest fields of the account settings. The constructor creates the controls first and then
 * registers each one against a settings accessor. Radio groups are registered by pairing each enum
 * value with its button. Event handlers keep dependent controls enabled in step with their parent
 * checkboxes, reorder the quest priority list, and stop the smart primary and secondary choices
 * from holding the same mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Attributes;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.SettingsFormParts
{
	[SettingTypeAttribute(SettingType.AccountSettings)]
	public class setting_tavernMore : SettingsBase
	{
		/// <summary>
		/// BindingList returned when lb_quest_priority is registered. The move handlers reorder
		/// this list, not the ListBox items, and then shift the selection to follow the moved
		/// entry.
		/// </summary>
		private readonly BindingList<QuestPreferMode> PriorityWrapper;

		private readonly IContainer components = null;

		private GroupBox _gbxSmartPrimary;

		private RadioButton _smartPrimaryXP;

		private RadioButton _smartPrimaryGold;

		private GroupBox _gbxSmartSecondary;

		private RadioButton _smartSecondaryTime;

		private RadioButton _smartSecondaryXP;

		private RadioButton _smartSecondaryGold;

		private GroupBox gb_smart;

		private GroupBox gb_tavern_more;

		private NumericUpDown num_skip_quests_with_hourglass_minutes;

		private CheckBox cb_skip_quests_with_hourglass;

		private CheckBox cb_quest_skipitem;

		private CheckBox cb_quest_bob;

		private CheckBox cb_skip_quests;

		private CheckBox cb_quest_items;

		private CheckBox cb_quest_gems;

		private Label lbl_skip_hourglass_with_time;

		private GroupBox gb_tavern_skipOptions;

		private GroupBox gb_misc;

		private GroupBox gb_tavern_items;

		private GroupBox gb_tavern_questPrio;

		private ListBox lb_quest_priority;

		private Button bt_moveitem_priority_down;

		private Button bt_moveitem_priority_up;

		private ComboBox cbx_minimumMushMount;

		private Label lbl_minMushMount;

		private CheckBox cb_minMushMount;

		private GroupBox gb_timeQuestsDesc;

		private GroupBox gb_timeQuestsPrio;

		private RadioButton rb_timeQuestsPrioXP;

		private RadioButton rb_timeQuestsPrioGold;

		private GroupBox gb_XPQuestsPrio;

		private RadioButton rb_XPQuestsPrioGold;

		private RadioButton rb_XPQuestsPrioTime;

		private GroupBox gb_goldQuestsPrio;

		private RadioButton rb_goldQuestsPrioXP;

		private RadioButton rb_goldQuestsPrioTime;

		private GroupBox gb_Tavern_FullInventory;

		private RadioButton rb_InventoryFullMirrorCityguard;

		private RadioButton rb_InventoryFullCityGuard;

		private RadioButton rb_InventoryFullIgnore;

		private RadioButton rb_InventoryFullWait;

		private FlowLayoutPanel flowLayoutPanel1;

		private Label lbl_skip_hourglass_with_time2;

		private CheckBox cb_skip_quests_with_mush;

		public override Type ParentType => typeof(setting_tavern);

		public override string CategoryName => Resources.setting_tavernMore;

		public override bool IsAdvanced => true;

		public override int Index => 0;

		public setting_tavernMore()
		{
			// Must run first, because every RegisterInput call below reads control fields that
			// stay null until this call creates them.
			InitializeComponent();
			// The primary smart choice offers only XP and Gold; Time is available only in the
			// secondary group registered next.
			RegisterInput(new Dictionary<object, RadioButton>
			{
				{
					QuestSelectionMode.XP,
					_smartPrimaryXP
				},
				{
					QuestSelectionMode.Gold,
					_smartPrimaryGold
				}
			}, GetSetting((Common.Settings a) => a.SmartPrimary));
			RegisterInput(new Dictionary<object, RadioButton>
			{
				{
					QuestSelectionMode.Gold,
					_smartSecondaryGold
				},
				{
					QuestSelectionMode.Time,
					_smartSecondaryTime
				},
				{
					QuestSelectionMode.XP,
					_smartSecondaryXP
				}
			}, GetSetting((Common.Settings a) => a.SmartSecondary));
			// Each per-quest-type group offers the two modes other than its own type: gold quests
			// pick Time or XP, XP quests pick Gold or Time, and time quests pick XP or Gold.
			RegisterInput(new Dictionary<object, RadioButton>
			{
				{
					QuestSelectionMode.Time,
					rb_goldQuestsPrioTime
				},
				{
					QuestSelectionMode.XP,
					rb_goldQuestsPrioXP
				}
			}, GetSetting((Common.Settings a) => a.QuestGoldSecondary));
			RegisterInput(new Dictionary<object, RadioButton>
			{
				{
					QuestSelectionMode.Gold,
					rb_XPQuestsPrioGold
				},
				{
					QuestSelectionMode.Time,
					rb_XPQuestsPrioTime
				}
			}, GetSetting((Common.Settings a) => a.QuestXPSecondary));
			RegisterInput(new Dictionary<object, RadioButton>
			{
				{
					QuestSelectionMode.XP,
					rb_timeQuestsPrioXP
				},
				{
					QuestSelectionMode.Gold,
					rb_timeQuestsPrioGold
				}
			}, GetSetting((Common.Settings a) => a.QuestTimeSecondary));
			// Four inventory-full strategies, each paired with exactly one radio button.
			RegisterInput(new Dictionary<object, RadioButton>
			{
				{
					InventoryFullHandling.Wait,
					rb_InventoryFullWait
				},
				{
					InventoryFullHandling.Ignore,
					rb_InventoryFullIgnore
				},
				{
					InventoryFullHandling.CityOfSandrock,
					rb_InventoryFullCityGuard
				},
				{
					InventoryFullHandling.MirrorCityOfSandrock,
					rb_InventoryFullMirrorCityguard
				}
			}, GetSetting((Common.Settings a) => a.TavernInventoryFull));
			RegisterInput(cb_quest_items, GetSetting((Common.Settings a) => a.CalcGoldWithItems), false);
			RegisterInput(cb_quest_gems, GetSetting((Common.Settings a) => a.CalcGemWithItems), false);
			RegisterInput(cb_quest_skipitem, GetSetting((Common.Settings a) => a.SkipItemQuest), false);
			RegisterInput(cb_quest_bob, GetSetting((Common.Settings a) => a.BuyBeerSeparatly), false);
			RegisterInput(cb_skip_quests, GetSetting((Common.Settings a) => a.SkipQuests), false);
			RegisterInput(cb_skip_quests_with_mush, GetSetting((Common.Settings a) => a.SkipQuestsWithMush), false);
			RegisterInput(cb_skip_quests_with_hourglass, GetSetting((Common.Settings a) => a.SkipQuestsWithGlass), false);
			// Unlike the checkbox registrations, this call passes no trailing flag. The 1 to 20
			// range and the starting value of 15 come from InitializeComponent.
			RegisterInput(num_skip_quests_with_hourglass_minutes, GetSetting((Common.Settings a) => a.SkipQuestsWithGlassMinutes));
			RegisterInput(cb_minMushMount, GetSetting((Common.Settings a) => a.BuyMount), false);
			// The empty string is the first entry, giving a choice with no mount. The mounts
			// follow in the order Cow, Tiger, Horse, Griffin, all added before the combo is
			// registered below.
			cbx_minimumMushMount.Items.Add(string.Empty);
			cbx_minimumMushMount.Items.Add(Mount.Cow);
			cbx_minimumMushMount.Items.Add(Mount.Tiger);
			cbx_minimumMushMount.Items.Add(Mount.Horse);
			cbx_minimumMushMount.Items.Add(Mount.Griffin);
			RegisterInput(cbx_minimumMushMount, GetSetting((Common.Settings a) => a.MinMushMount), false);
			PriorityWrapper = RegisterInput<QuestPreferMode>(lb_quest_priority, GetSetting((Common.Settings a) => a.PreferPriority), true, true);
			// The combo's and label's availability follow cb_minMushMount through its Checked
			// property, named here by string.
			ConditionallyAvailable(cbx_minimumMushMount, cb_minMushMount, "Checked");
			ConditionallyAvailable(lbl_minMushMount, cb_minMushMount, "Checked");
		}

		/// <summary>
		/// Gates both sub-options on the master checkbox. It then re-runs the hourglass handler,
		/// because the minutes field depends on both boxes and toggling the master does not raise
		/// the hourglass box's own CheckedChanged.
		/// </summary>
		private void cb_skip_quests_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = cb_skip_quests_with_mush;
			// The chained assignment sets the hourglass box's Enabled and reuses the same value
			// for the mush box.
			bool enabled = cb_skip_quests_with_hourglass.Enabled = cb_skip_quests.Checked;
			checkBox.Enabled = enabled;
			cb_skip_quests_with_hourglass_CheckedChanged(sender, e);
		}

		private void cb_skip_quests_with_hourglass_CheckedChanged(object sender, EventArgs e)
		{
			// Enabled only when both boxes are checked. For example, with hourglass checked but
			// the master unchecked the result is false, so the minutes field and both labels are
			// disabled while hourglass still shows as checked.
			bool enabled = num_skip_quests_with_hourglass_minutes.Enabled = cb_skip_quests_with_hourglass.Checked && cb_skip_quests.Checked;
			lbl_skip_hourglass_with_time.Enabled = enabled;
			lbl_skip_hourglass_with_time2.Enabled = enabled;
			num_skip_quests_with_hourglass_minutes.Refresh();
		}

		private void bt_moveitem_priority_up_Click(object sender, EventArgs e)
		{
			// Requiring 1 or more rejects both the top item (0) and no selection (-1).
			if (lb_quest_priority.SelectedIndex >= 1)
			{
				PriorityWrapper.Move(lb_quest_priority.SelectedIndex, lb_quest_priority.SelectedIndex - 1);
				// Keeps the moved item selected, e.g. the item at index 2 moves to 1 and the
				// selection goes from 2 to 1.
				lb_quest_priority.SelectedIndex--;
			}
		}

		private void bt_moveitem_priority_down_Click(object sender, EventArgs e)
		{
			// Needs a selection that is not the last item; with 4 items, index 3 is rejected.
			if (lb_quest_priority.SelectedIndex >= 0 && lb_quest_priority.SelectedIndex < lb_quest_priority.Items.Count - 1)
			{
				PriorityWrapper.Move(lb_quest_priority.SelectedIndex, lb_quest_priority.SelectedIndex + 1);
				lb_quest_priority.SelectedIndex++;
			}
		}

		/// <summary>
		/// Shared by all five smart buttons. Primary and secondary sit in separate GroupBoxes, so
		/// each side is exclusive only within itself. Setting Checked on the other side raises this
		/// handler again, but the modes then differ, so the conditions fail and the chain stops.
		/// Events from _smartSecondaryTime match no branch.
		/// </summary>
		private void _smart_CheckedChanged(object sender, EventArgs e)
		{
			if (sender == _smartPrimaryGold)
			{
				if (_smartPrimaryGold.Checked && _smartSecondaryGold.Checked)
				{
					// Primary Gold while secondary is Gold moves the secondary to XP.
					_smartSecondaryXP.Checked = true;
				}
			}
			else if (sender == _smartSecondaryGold)
			{
				if (_smartSecondaryGold.Checked && _smartPrimaryGold.Checked)
				{
					// The side the user did not touch yields: choosing secondary Gold while
					// primary is Gold moves the primary to XP.
					_smartPrimaryXP.Checked = true;
				}
			}
			else if (sender == _smartPrimaryXP)
			{
				if (_smartPrimaryXP.Checked && _smartSecondaryXP.Checked)
				{
					// Primary XP together with secondary XP moves the secondary to Gold.
					_smartSecondaryGold.Checked = true;
				}
			}
			else if (sender == _smartSecondaryXP && _smartSecondaryXP.Checked && _smartPrimaryXP.Checked)
			{
				// Secondary XP while primary is XP moves the primary to Gold.
				_smartPrimaryGold.Checked = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and nests the controls, applies resource values keyed by each control's name,
		/// and wires the event handlers. The skip-checkbox and move-button handlers are attached
		/// only here. Layout stays suspended until every control is configured.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(setting_tavernMore));
			_gbxSmartPrimary = new GroupBox();
			_smartPrimaryXP = new RadioButton();
			_smartPrimaryGold = new RadioButton();
			_gbxSmartSecondary = new GroupBox();
			_smartSecondaryTime = new RadioButton();
			_smartSecondaryXP = new RadioButton();
			_smartSecondaryGold = new RadioButton();
			gb_smart = new GroupBox();
			gb_tavern_more = new GroupBox();
			gb_Tavern_FullInventory = new GroupBox();
			rb_InventoryFullMirrorCityguard = new RadioButton();
			rb_InventoryFullCityGuard = new RadioButton();
			rb_InventoryFullIgnore = new RadioButton();
			rb_InventoryFullWait = new RadioButton();
			gb_tavern_questPrio = new GroupBox();
			lb_quest_priority = new ListBox();
			bt_moveitem_priority_down = new Button();
			bt_moveitem_priority_up = new Button();
			gb_tavern_skipOptions = new GroupBox();
			cb_skip_quests_with_mush = new CheckBox();
			num_skip_quests_with_hourglass_minutes = new NumericUpDown();
			cb_skip_quests = new CheckBox();
			lbl_skip_hourglass_with_time = new Label();
			cb_skip_quests_with_hourglass = new CheckBox();
			gb_misc = new GroupBox();
			cbx_minimumMushMount = new ComboBox();
			lbl_minMushMount = new Label();
			cb_minMushMount = new CheckBox();
			cb_quest_bob = new CheckBox();
			gb_tavern_items = new GroupBox();
			cb_quest_items = new CheckBox();
			cb_quest_gems = new CheckBox();
			cb_quest_skipitem = new CheckBox();
			gb_timeQuestsDesc = new GroupBox();
			gb_goldQuestsPrio = new GroupBox();
			rb_goldQuestsPrioXP = new RadioButton();
			rb_goldQuestsPrioTime = new RadioButton();
			gb_XPQuestsPrio = new GroupBox();
			rb_XPQuestsPrioGold = new RadioButton();
			rb_XPQuestsPrioTime = new RadioButton();
			gb_timeQuestsPrio = new GroupBox();
			rb_timeQuestsPrioXP = new RadioButton();
			rb_timeQuestsPrioGold = new RadioButton();
			flowLayoutPanel1 = new FlowLayoutPanel();
			lbl_skip_hourglass_with_time2 = new Label();
			_gbxSmartPrimary.SuspendLayout();
			_gbxSmartSecondary.SuspendLayout();
			gb_smart.SuspendLayout();
			gb_tavern_more.SuspendLayout();
			gb_Tavern_FullInventory.SuspendLayout();
			gb_tavern_questPrio.SuspendLayout();
			gb_tavern_skipOptions.SuspendLayout();
			((ISupportInitialize)num_skip_quests_with_hourglass_minutes).BeginInit();
			gb_misc.SuspendLayout();
			gb_tavern_items.SuspendLayout();
			gb_timeQuestsDesc.SuspendLayout();
			gb_goldQuestsPrio.SuspendLayout();
			gb_XPQuestsPrio.SuspendLayout();
			gb_timeQuestsPrio.SuspendLayout();
			flowLayoutPanel1.SuspendLayout();
			SuspendLayout();
			resources.ApplyResources(_gbxSmartPrimary, "_gbxSmartPrimary");
			_gbxSmartPrimary.Controls.Add(_smartPrimaryXP);
			_gbxSmartPrimary.Controls.Add(_smartPrimaryGold);
			_gbxSmartPrimary.Name = "_gbxSmartPrimary";
			_gbxSmartPrimary.TabStop = false;
			resources.ApplyResources(_smartPrimaryXP, "_smartPrimaryXP");
			_smartPrimaryXP.Name = "_smartPrimaryXP";
			_smartPrimaryXP.TabStop = true;
			_smartPrimaryXP.UseVisualStyleBackColor = true;
			_smartPrimaryXP.CheckedChanged += _smart_CheckedChanged;
			resources.ApplyResources(_smartPrimaryGold, "_smartPrimaryGold");
			_smartPrimaryGold.Name = "_smartPrimaryGold";
			_smartPrimaryGold.TabStop = true;
			_smartPrimaryGold.UseVisualStyleBackColor = true;
			_smartPrimaryGold.CheckedChanged += _smart_CheckedChanged;
			resources.ApplyResources(_gbxSmartSecondary, "_gbxSmartSecondary");
			_gbxSmartSecondary.Controls.Add(_smartSecondaryTime);
			_gbxSmartSecondary.Controls.Add(_smartSecondaryXP);
			_gbxSmartSecondary.Controls.Add(_smartSecondaryGold);
			_gbxSmartSecondary.Name = "_gbxSmartSecondary";
			_gbxSmartSecondary.TabStop = false;
			resources.ApplyResources(_smartSecondaryTime, "_smartSecondaryTime");
			_smartSecondaryTime.Name = "_smartSecondaryTime";
			_smartSecondaryTime.TabStop = true;
			_smartSecondaryTime.UseVisualStyleBackColor = true;
			_smartSecondaryTime.CheckedChanged += _smart_CheckedChanged;
			resources.ApplyResources(_smartSecondaryXP, "_smartSecondaryXP");
			_smartSecondaryXP.Name = "_smartSecondaryXP";
			_smartSecondaryXP.TabStop = true;
			_smartSecondaryXP.UseVisualStyleBackColor = true;
			_smartSecondaryXP.CheckedChanged += _smart_CheckedChanged;
			resources.ApplyResources(_smartSecondaryGold, "_smartSecondaryGold");
			_smartSecondaryGold.Name = "_smartSecondaryGold";
			_smartSecondaryGold.TabStop = true;
			_smartSecondaryGold.UseVisualStyleBackColor = true;
			_smartSecondaryGold.CheckedChanged += _smart_CheckedChanged;
			gb_smart.Controls.Add(_gbxSmartPrimary);
			gb_smart.Controls.Add(_gbxSmartSecondary);
			resources.ApplyResources(gb_smart, "gb_smart");
			gb_smart.Name = "gb_smart";
			gb_smart.TabStop = false;
			gb_tavern_more.Controls.Add(gb_Tavern_FullInventory);
			gb_tavern_more.Controls.Add(gb_tavern_questPrio);
			gb_tavern_more.Controls.Add(gb_tavern_skipOptions);
			gb_tavern_more.Controls.Add(gb_misc);
			gb_tavern_more.Controls.Add(gb_tavern_items);
			resources.ApplyResources(gb_tavern_more, "gb_tavern_more");
			gb_tavern_more.Name = "gb_tavern_more";
			gb_tavern_more.TabStop = false;
			gb_Tavern_FullInventory.Controls.Add(rb_InventoryFullMirrorCityguard);
			gb_Tavern_FullInventory.Controls.Add(rb_InventoryFullCityGuard);
			gb_Tavern_FullInventory.Controls.Add(rb_InventoryFullIgnore);
			gb_Tavern_FullInventory.Controls.Add(rb_InventoryFullWait);
			resources.ApplyResources(gb_Tavern_FullInventory, "gb_Tavern_FullInventory");
			gb_Tavern_FullInventory.Name = "gb_Tavern_FullInventory";
			gb_Tavern_FullInventory.TabStop = false;
			resources.ApplyResources(rb_InventoryFullMirrorCityguard, "rb_InventoryFullMirrorCityguard");
			rb_InventoryFullMirrorCityguard.Name = "rb_InventoryFullMirrorCityguard";
			rb_InventoryFullMirrorCityguard.TabStop = true;
			rb_InventoryFullMirrorCityguard.UseVisualStyleBackColor = true;
			resources.ApplyResources(rb_InventoryFullCityGuard, "rb_InventoryFullCityGuard");
			rb_InventoryFullCityGuard.Name = "rb_InventoryFullCityGuard";
			rb_InventoryFullCityGuard.TabStop = true;
			rb_InventoryFullCityGuard.UseVisualStyleBackColor = true;
			resources.ApplyResources(rb_InventoryFullIgnore, "rb_InventoryFullIgnore");
			rb_InventoryFullIgnore.Name = "rb_InventoryFullIgnore";
			rb_InventoryFullIgnore.TabStop = true;
			rb_InventoryFullIgnore.UseVisualStyleBackColor = true;
			resources.ApplyResources(rb_InventoryFullWait, "rb_InventoryFullWait");
			rb_InventoryFullWait.Name = "rb_InventoryFullWait";
			rb_InventoryFullWait.TabStop = true;
			rb_InventoryFullWait.UseVisualStyleBackColor = true;
			resources.ApplyResources(gb_tavern_questPrio, "gb_tavern_questPrio");
			gb_tavern_questPrio.Controls.Add(lb_quest_priority);
			gb_tavern_questPrio.Controls.Add(bt_moveitem_priority_down);
			gb_tavern_questPrio.Controls.Add(bt_moveitem_priority_up);
			gb_tavern_questPrio.Name = "gb_tavern_questPrio";
			gb_tavern_questPrio.TabStop = false;
			lb_quest_priority.FormattingEnabled = true;
			resources.ApplyResources(lb_quest_priority, "lb_quest_priority");
			lb_quest_priority.Name = "lb_quest_priority";
			resources.ApplyResources(bt_moveitem_priority_down, "bt_moveitem_priority_down");
			bt_moveitem_priority_down.Name = "bt_moveitem_priority_down";
			bt_moveitem_priority_down.UseVisualStyleBackColor = true;
			bt_moveitem_priority_down.Click += bt_moveitem_priority_down_Click;
			resources.ApplyResources(bt_moveitem_priority_up, "bt_moveitem_priority_up");
			bt_moveitem_priority_up.Name = "bt_moveitem_priority_up";
			bt_moveitem_priority_up.UseVisualStyleBackColor = true;
			bt_moveitem_priority_up.Click += bt_moveitem_priority_up_Click;
			resources.ApplyResources(gb_tavern_skipOptions, "gb_tavern_skipOptions");
			gb_tavern_skipOptions.Controls.Add(flowLayoutPanel1);
			gb_tavern_skipOptions.Controls.Add(cb_skip_quests_with_mush);
			gb_tavern_skipOptions.Controls.Add(cb_skip_quests);
			gb_tavern_skipOptions.Controls.Add(cb_skip_quests_with_hourglass);
			gb_tavern_skipOptions.Name = "gb_tavern_skipOptions";
			gb_tavern_skipOptions.TabStop = false;
			resources.ApplyResources(cb_skip_quests_with_mush, "cb_skip_quests_with_mush");
			cb_skip_quests_with_mush.Name = "cb_skip_quests_with_mush";
			cb_skip_quests_with_mush.UseVisualStyleBackColor = true;
			resources.ApplyResources(num_skip_quests_with_hourglass_minutes, "num_skip_quests_with_hourglass_minutes");
			num_skip_quests_with_hourglass_minutes.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			num_skip_quests_with_hourglass_minutes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			num_skip_quests_with_hourglass_minutes.Name = "num_skip_quests_with_hourglass_minutes";
			num_skip_quests_with_hourglass_minutes.Value = new decimal(new int[] { 15, 0, 0, 0 });
			resources.ApplyResources(cb_skip_quests, "cb_skip_quests");
			cb_skip_quests.Name = "cb_skip_quests";
			cb_skip_quests.UseVisualStyleBackColor = true;
			cb_skip_quests.CheckedChanged += cb_skip_quests_CheckedChanged;
			resources.ApplyResources(lbl_skip_hourglass_with_time, "lbl_skip_hourglass_with_time");
			lbl_skip_hourglass_with_time.Name = "lbl_skip_hourglass_with_time";
			resources.ApplyResources(cb_skip_quests_with_hourglass, "cb_skip_quests_with_hourglass");
			cb_skip_quests_with_hourglass.Name = "cb_skip_quests_with_hourglass";
			cb_skip_quests_with_hourglass.UseVisualStyleBackColor = true;
			cb_skip_quests_with_hourglass.CheckedChanged += cb_skip_quests_with_hourglass_CheckedChanged;
			resources.ApplyResources(gb_misc, "gb_misc");
			gb_misc.Controls.Add(cbx_minimumMushMount);
			gb_misc.Controls.Add(lbl_minMushMount);
			gb_misc.Controls.Add(cb_minMushMount);
			gb_misc.Controls.Add(cb_quest_bob);
			gb_misc.Name = "gb_misc";
			gb_misc.TabStop = false;
			cbx_minimumMushMount.DropDownStyle = ComboBoxStyle.DropDownList;
			cbx_minimumMushMount.FormattingEnabled = true;
			resources.ApplyResources(cbx_minimumMushMount, "cbx_minimumMushMount");
			cbx_minimumMushMount.Name = "cbx_minimumMushMount";
			resources.ApplyResources(lbl_minMushMount, "lbl_minMushMount");
			lbl_minMushMount.Name = "lbl_minMushMount";
			resources.ApplyResources(cb_minMushMount, "cb_minMushMount");
			cb_minMushMount.Name = "cb_minMushMount";
			cb_minMushMount.UseVisualStyleBackColor = true;
			resources.ApplyResources(cb_quest_bob, "cb_quest_bob");
			cb_quest_bob.Name = "cb_quest_bob";
			cb_quest_bob.UseVisualStyleBackColor = true;
			resources.ApplyResources(gb_tavern_items, "gb_tavern_items");
			gb_tavern_items.Controls.Add(cb_quest_items);
			gb_tavern_items.Controls.Add(cb_quest_gems);
			gb_tavern_items.Controls.Add(cb_quest_skipitem);
			gb_tavern_items.Name = "gb_tavern_items";
			gb_tavern_items.TabStop = false;
			resources.ApplyResources(cb_quest_items, "cb_quest_items");
			cb_quest_items.Name = "cb_quest_items";
			cb_quest_items.UseVisualStyleBackColor = true;
			resources.ApplyResources(cb_quest_gems, "cb_quest_gems");
			cb_quest_gems.Name = "cb_quest_gems";
			cb_quest_gems.UseVisualStyleBackColor = true;
			resources.ApplyResources(cb_quest_skipitem, "cb_quest_skipitem");
			cb_quest_skipitem.Name = "cb_quest_skipitem";
			cb_quest_skipitem.UseVisualStyleBackColor = true;
			gb_timeQuestsDesc.Controls.Add(gb_goldQuestsPrio);
			gb_timeQuestsDesc.Controls.Add(gb_XPQuestsPrio);
			gb_timeQuestsDesc.Controls.Add(gb_timeQuestsPrio);
			resources.ApplyResources(gb_timeQuestsDesc, "gb_timeQuestsDesc");
			gb_timeQuestsDesc.Name = "gb_timeQuestsDesc";
			gb_timeQuestsDesc.TabStop = false;
			resources.ApplyResources(gb_goldQuestsPrio, "gb_goldQuestsPrio");
			gb_goldQuestsPrio.Controls.Add(rb_goldQuestsPrioXP);
			gb_goldQuestsPrio.Controls.Add(rb_goldQuestsPrioTime);
			gb_goldQuestsPrio.Name = "gb_goldQuestsPrio";
			gb_goldQuestsPrio.TabStop = false;
			resources.ApplyResources(rb_goldQuestsPrioXP, "rb_goldQuestsPrioXP");
			rb_goldQuestsPrioXP.Name = "rb_goldQuestsPrioXP";
			rb_goldQuestsPrioXP.TabStop = true;
			rb_goldQuestsPrioXP.UseVisualStyleBackColor = true;
			resources.ApplyResources(rb_goldQuestsPrioTime, "rb_goldQuestsPrioTime");
			rb_goldQuestsPrioTime.Name = "rb_goldQuestsPrioTime";
			rb_goldQuestsPrioTime.TabStop = true;
			rb_goldQuestsPrioTime.UseVisualStyleBackColor = true;
			resources.ApplyResources(gb_XPQuestsPrio, "gb_XPQuestsPrio");
			gb_XPQuestsPrio.Controls.Add(rb_XPQuestsPrioGold);
			gb_XPQuestsPrio.Controls.Add(rb_XPQuestsPrioTime);
			gb_XPQuestsPrio.Name = "gb_XPQuestsPrio";
			gb_XPQuestsPrio.TabStop = false;
			resources.ApplyResources(rb_XPQuestsPrioGold, "rb_XPQuestsPrioGold");
			rb_XPQuestsPrioGold.Name = "rb_XPQuestsPrioGold";
			rb_XPQuestsPrioGold.TabStop = true;
			rb_XPQuestsPrioGold.UseVisualStyleBackColor = true;
			resources.ApplyResources(rb_XPQuestsPrioTime, "rb_XPQuestsPrioTime");
			rb_XPQuestsPrioTime.Name = "rb_XPQuestsPrioTime";
			rb_XPQuestsPrioTime.TabStop = true;
			rb_XPQuestsPrioTime.UseVisualStyleBackColor = true;
			resources.ApplyResources(gb_timeQuestsPrio, "gb_timeQuestsPrio");
			gb_timeQuestsPrio.Controls.Add(rb_timeQuestsPrioXP);
			gb_timeQuestsPrio.Controls.Add(rb_timeQuestsPrioGold);
			gb_timeQuestsPrio.Name = "gb_timeQuestsPrio";
			gb_timeQuestsPrio.TabStop = false;
			resources.ApplyResources(rb_timeQuestsPrioXP, "rb_timeQuestsPrioXP");
			rb_timeQuestsPrioXP.Name = "rb_timeQuestsPrioXP";
			rb_timeQuestsPrioXP.TabStop = true;
			rb_timeQuestsPrioXP.UseVisualStyleBackColor = true;
			resources.ApplyResources(rb_timeQuestsPrioGold, "rb_timeQuestsPrioGold");
			rb_timeQuestsPrioGold.Name = "rb_timeQuestsPrioGold";
			rb_timeQuestsPrioGold.TabStop = true;
			rb_timeQuestsPrioGold.UseVisualStyleBackColor = true;
			flowLayoutPanel1.Controls.Add(lbl_skip_hourglass_with_time);
			flowLayoutPanel1.Controls.Add(num_skip_quests_with_hourglass_minutes);
			flowLayoutPanel1.Controls.Add(lbl_skip_hourglass_with_time2);
			resources.ApplyResources(flowLayoutPanel1, "flowLayoutPanel1");
			flowLayoutPanel1.Name = "flowLayoutPanel1";
			resources.ApplyResources(lbl_skip_hourglass_with_time2, "lbl_skip_hourglass_with_time2");
			lbl_skip_hourglass_with_time2.Name = "lbl_skip_hourglass_with_time2";
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(gb_tavern_more);
			Controls.Add(gb_timeQuestsDesc);
			Controls.Add(gb_smart);
			Name = "setting_tavernMore";
			_gbxSmartPrimary.ResumeLayout(false);
			_gbxSmartPrimary.PerformLayout();
			_gbxSmartSecondary.ResumeLayout(false);
			_gbxSmartSecondary.PerformLayout();
			gb_smart.ResumeLayout(false);
			gb_tavern_more.ResumeLayout(false);
			gb_Tavern_FullInventory.ResumeLayout(false);
			gb_Tavern_FullInventory.PerformLayout();
			gb_tavern_questPrio.ResumeLayout(false);
			gb_tavern_skipOptions.ResumeLayout(false);
			gb_tavern_skipOptions.PerformLayout();
			((ISupportInitialize)num_skip_quests_with_hourglass_minutes).EndInit();
			gb_misc.ResumeLayout(false);
			gb_misc.PerformLayout();
			gb_tavern_items.ResumeLayout(false);
			gb_tavern_items.PerformLayout();
			gb_timeQuestsDesc.ResumeLayout(false);
			gb_goldQuestsPrio.ResumeLayout(false);
			gb_goldQuestsPrio.PerformLayout();
			gb_XPQuestsPrio.ResumeLayout(false);
			gb_XPQuestsPrio.PerformLayout();
			gb_timeQuestsPrio.ResumeLayout(false);
			gb_timeQuestsPrio.PerformLayout();
			flowLayoutPanel1.ResumeLayout(false);
			flowLayoutPanel1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
