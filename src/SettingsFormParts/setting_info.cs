/*
 * A global-settings page at index 0 that shows the hardware ID from the global settings, with a
 * button that copies it to the clipboard, and a donation-state label. When global debug mode is
 * on, the constructor also adds a group box that lists runtime diagnostics.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Attributes;
using TorleLix.Utilities;

namespace TorleLix.GUI.SettingsFormParts;

[SettingType(SettingType.GlobalSettings)]
public class setting_info : SettingsBase
{
	private readonly System.ComponentModel.Container components = null;
	private Label lblHwid;
	private Label lblDonator;
	private Label lblDonationState;
	private Label lblHWIDValue;
	private GroupBox gb_botInfo;
	private Button btn_copy;

	public override string CategoryName => GUI.Properties.Resources.setting_info;
	public override bool IsAdvanced => false;
	public override int  Index      => 0;

	public setting_info() : base()
	{
		InitializeComponent();

		// This runs after InitializeComponent, so the "-" replaces whatever text the resources
		// gave this label.
		lblDonationState.Text = "-";

		// Hardware-ID
		lblHWIDValue.Text = GlobalSettings.Settings.HWID;

		// The diagnostics box is built only in global debug mode.
		if (GlobalSettings.Settings.GLOBALDEBUG)
		{
			var GeneratedDebug = new List<string> {
				"########################################",
				"## Software running in " + ((int) Log.Minweight < 3 || GlobalSettings.Settings.GLOBALDEBUG ? "DEBUG" : "RELEASE") + "-mode",
				"## Minimum Logweight: " + Log.Minweight,
				"## Global Debugmode: " + GlobalSettings.Settings.GLOBALDEBUG,
				"## Acc.ini searched in: " + System.IO.Path.GetFullPath("Acc.ini"),
				"## Runtime: " + (Platform.RunningOnMono ? "Mono" : ".NET Framework"),
				"## Platform-ID: " + Environment.OSVersion.Platform,
				"########################################"
			};

			var gb_debug = new GroupBox {
				Text = "Debug-Informationen",
				Dock = DockStyle.Top
			};

			var      lb_debugInfos = new ListBox {Dock = DockStyle.Fill};
			string[] items         = GeneratedDebug.ToArray();
			lb_debugInfos.Items.AddRange(items);

			gb_debug.Controls.Add(lb_debugInfos);
			Controls.Add(gb_debug);
		}
	}

	private void btn_copy_Click(object sender, EventArgs e)
	{
		// This copies the HWID from the settings, not the label's text, as plain text.
		Clipboard.SetText(GlobalSettings.Settings.HWID, TextDataFormat.Text);
	}

	// <summary>
	// Clean up any resources being used.
	// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		// The base class always gets the call, whether or not disposing is true.
		base.Dispose(disposing);
	}

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		var resources = new System.ComponentModel.ComponentResourceManager(typeof(setting_info));
		lblHwid         = new Label();
		lblDonator      = new Label();
		lblDonationState = new Label();
		lblHWIDValue     = new Label();
		gb_botInfo       = new GroupBox();
		btn_copy         = new Button();
		gb_botInfo.SuspendLayout();
		SuspendLayout();
		// 
		// lblHwid
		// 
		resources.ApplyResources(lblHwid, "lblHwid");
		lblHwid.Name = "lblHwid";
		// 
		// lblDonator
		// 
		resources.ApplyResources(lblDonator, "lblDonator");
		lblDonator.Name = "lblDonator";
		// 
		// lblDonationState
		// 
		resources.ApplyResources(lblDonationState, "lblDonationState");
		lblDonationState.Name = "lblDonationState";
		// 
		// lblHWIDValue
		// 
		resources.ApplyResources(lblHWIDValue, "lblHWIDValue");
		lblHWIDValue.Name = "lblHWIDValue";
		// 
		// gb_botInfo
		// 
		resources.ApplyResources(gb_botInfo, "gb_botInfo");
		gb_botInfo.Controls.Add(btn_copy);
		gb_botInfo.Controls.Add(lblHwid);
		gb_botInfo.Controls.Add(lblHWIDValue);
		gb_botInfo.Controls.Add(lblDonator);
		gb_botInfo.Controls.Add(lblDonationState);
		gb_botInfo.Name    = "gb_botInfo";
		gb_botInfo.TabStop = false;
		// 
		// btn_copy
		// 
		resources.ApplyResources(btn_copy, "btn_copy");
		btn_copy.BackColor = System.Drawing.Color.Transparent;
		btn_copy.BackgroundImage = TorleLix.GUI.Properties.Resources.copy;
		btn_copy.Name = "btn_copy";
		btn_copy.UseVisualStyleBackColor = false;
		btn_copy.Click += btn_copy_Click;
		// 
		// setting_info
		// 
		resources.ApplyResources(this, "$this");
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(gb_botInfo);
		Name = "setting_info";
		gb_botInfo.ResumeLayout(false);
		gb_botInfo.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
