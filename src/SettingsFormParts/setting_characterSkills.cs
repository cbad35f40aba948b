/*
 * Settings page that ties skill-distribution choices to account settings: radio buttons pick the
 * skill type, check boxes pick the skilling time, and five slider/number pairs set attribute
 * ratios. The constructor registers each control with its setting. It also fills two parallel
 * lists, which the two ValueChanged handlers use to mirror each slider and its number box. Slider
 * changes are capped so the five values total at most 100. The ratio group is enabled only while
 * the ratio radio button is checked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorleLix;
using TorleLix.Common;
using TorleLix.GUI.Attributes;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.SettingsFormParts
{
    [SettingType(SettingType.AccountSettings)]
    public partial class setting_characterSkills : SettingsBase
    {
        #region Properties

        public override Type ParentType => typeof(setting_character);
        public override String CategoryName => Resources.setting_characterSkill;
        public override bool IsAdvanced => true;
        public override int Index => 0;

        #endregion

        private readonly List<TrackBar> trackbars = new List<TrackBar>();
        private readonly List<NumericUpDown> numericUpDowns = new List<NumericUpDown>();

        #region Constructor

        public setting_characterSkills()
        {
            InitializeComponent();

            RegisterInput(
                new Dictionary<object, RadioButton>
                {
                    { "UNIVERSAL", rbSkillEqually },
                    { "UNIVERSAL_DUNGEON", rbSkillEquallyThen60_40 },
                    { "RATIO", _rbSkillPerRatio },
                    { "SIMULATION", _rbSkillPerSimulation },
                },
                GetSetting(a => a.SkillType));

            RegisterInput(
                new Dictionary<Enum, CheckBox>
                {
                    { SkillTimeMode.AfterQuest, rb_skilling_after_quests },
                    { SkillTimeMode.BeforeWork, rb_skilling_before_work }
                },
                GetSetting(a => a.SkillTimeMode));

            // Each track bar and its number box are added at the same position in the two lists,
            // because the handlers pair them by index.
            trackbars.Add(track_char_dexterity);
            numericUpDowns.Add(num_char_dexterity);
            RegisterInput(track_char_dexterity, GetSetting(a => a.SkillRatioDexterity));

            trackbars.Add(track_char_intelligence);
            numericUpDowns.Add(num_char_intelligence);
            RegisterInput(track_char_intelligence, GetSetting(a => a.SkillRatioIntelligence));

            trackbars.Add(track_char_luck);
            numericUpDowns.Add(num_char_luck);
            RegisterInput(track_char_luck, GetSetting(a => a.SkillRatioLuck));

            trackbars.Add(track_char_stamina);
            numericUpDowns.Add(num_char_stamina);
            RegisterInput(track_char_stamina, GetSetting(a => a.SkillRatioEndurance));

            trackbars.Add(track_char_strength);
            numericUpDowns.Add(num_char_strength);
            RegisterInput(track_char_strength, GetSetting(a => a.SkillRatioStrength));

            // Binding keeps the ratio group's Enabled state equal to the ratio radio button's
            // Checked state.
            groupBox8.DataBindings.Add("Enabled", _rbSkillPerRatio, "Checked");
        }

        #endregion

        #region Eventhandler

        private void track_char_ValueChanged(object sender, EventArgs e)
        {
            TrackBar _trackbar = (TrackBar)sender;
            NumericUpDown _num = numericUpDowns[trackbars.IndexOf(_trackbar)];
            // Example: the other sliders total 70 and this one moves to 40, so 110 exceeds 100;
            // the slider is cut back to 30 and its box shows 30.
            if (_trackbar.Value + getOtherValues(_trackbar) <= 100)
            {
                // Setting the box raises num_char_ValueChanged, which finds the values equal and
                // stops there.
                if (_num.Value != _trackbar.Value)
                    _num.Value = _trackbar.Value;
            }
            else
            {
                // This assignment raises ValueChanged again. The re-entered call sees a total of
                // exactly 100 and takes the first branch.
                _trackbar.Value = 100 - getOtherValues(_trackbar);
                _num.Value = _trackbar.Value;
            }
        }

        /// <summary>
        /// Sums every slider except the given one, so the caller knows how much of the 100 is left.
        /// </summary>
        private int getOtherValues(TrackBar currentTrackbar)
        {
            int ret = 0;

            foreach (TrackBar _trackbar in trackbars)
            {
                if (_trackbar != currentTrackbar)
                    ret += _trackbar.Value;
            }

            return ret;
        }

        private void num_char_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown _num = (NumericUpDown)sender;
            TrackBar _trackbar = trackbars[numericUpDowns.IndexOf(_num)];

            // Setting the slider runs track_char_ValueChanged, which may clamp it and write a
            // smaller value back into this box.
            if (_num.Value != _trackbar.Value)
                _trackbar.Value = (int)_num.Value;
        }

        #endregion
    }
}
