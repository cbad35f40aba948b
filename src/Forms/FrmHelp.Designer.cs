using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Net.Security;
using System.Windows.Forms;
using TorleLix.Common;

namespace TorleLix.GUI.Forms;

partial class FrmHelp
{
    /// <summary>
    ///     Erforderliche Designervariable.
    /// </summary>
    private readonly IContainer components = null;

    private TabControl tabMode;
    private TabPage tabHelp;
    private TabPage tabNews;
    private Panel pnlHelp;
    private WebBrowser wbHelp;
    private SplitContainer _splNews;
    private ListBox _listNews;
    private WebBrowser _webNews;

    /// <summary>
    ///     Die verwendeten Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    ///     Erforderliche Methode für die Designerunterstützung.
    ///     Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(TorleLix.GUI.Forms.FrmHelp));
        this.tabMode = new System.Windows.Forms.TabControl();
        this.tabHelp = new System.Windows.Forms.TabPage();
        this.pnlHelp = new System.Windows.Forms.Panel();
        this.wbHelp = new System.Windows.Forms.WebBrowser();
        this.tabNews = new System.Windows.Forms.TabPage();
        this._splNews = new System.Windows.Forms.SplitContainer();
        this._listNews = new System.Windows.Forms.ListBox();
        this._webNews = new System.Windows.Forms.WebBrowser();
        this.tabMode.SuspendLayout();
        this.tabHelp.SuspendLayout();
        this.pnlHelp.SuspendLayout();
        this.tabNews.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this._splNews)).BeginInit();
        this._splNews.Panel1.SuspendLayout();
        this._splNews.Panel2.SuspendLayout();
        this._splNews.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabMode
        // 
        this.tabMode.Controls.Add(this.tabHelp);
        this.tabMode.Controls.Add(this.tabNews);
        resources.ApplyResources(this.tabMode, "tabMode");
        this.tabMode.Name = "tabMode";
        this.tabMode.SelectedIndex = 0;
        this.tabMode.SelectedIndexChanged +=
            new System.EventHandler(this.tabMode_SelectedIndexChanged);
        // 
        // tabHelp
        // 
        this.tabHelp.Controls.Add(this.pnlHelp);
        resources.ApplyResources(this.tabHelp, "tabHelp");
        this.tabHelp.Name = "tabHelp";
        this.tabHelp.UseVisualStyleBackColor = true;
        // 
        // pnlHelp
        // 
        this.pnlHelp.Controls.Add(this.wbHelp);
        resources.ApplyResources(this.pnlHelp, "pnlHelp");
        this.pnlHelp.Name = "pnlHelp";
        // 
        // wbHelp
        // 
        resources.ApplyResources(this.wbHelp, "wbHelp");
        this.wbHelp.Name = "wbHelp";
        // 
        // tabNews
        // 
        this.tabNews.Controls.Add(this._splNews);
        resources.ApplyResources(this.tabNews, "tabNews");
        this.tabNews.Name = "tabNews";
        this.tabNews.UseVisualStyleBackColor = true;
        // 
        // _splNews
        // 
        resources.ApplyResources(this._splNews, "_splNews");
        this._splNews.Name = "_splNews";
        // 
        // _splNews.Panel1
        // 
        this._splNews.Panel1.Controls.Add(this._listNews);
        // 
        // _splNews.Panel2
        // 
        this._splNews.Panel2.Controls.Add(this._webNews);
        // 
        // _listNews
        // 
        resources.ApplyResources(this._listNews, "_listNews");
        this._listNews.FormattingEnabled = true;
        this._listNews.Name = "_listNews";
        this._listNews.SelectedIndexChanged +=
            new System.EventHandler(this._listNews_SelectedIndexChanged);
        // 
        // _webNews
        // 
        resources.ApplyResources(this._webNews, "_webNews");
        this._webNews.Name = "_webNews";
        this._webNews.ScriptErrorsSuppressed = true;
        // 
        // FrmHelp
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tabMode);
        this.Name = "FrmHelp";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHelp_FormClosing);
        this.VisibleChanged += new System.EventHandler(this.FrmHelp_VisibleChanged);
        this.tabMode.ResumeLayout(false);
        this.tabHelp.ResumeLayout(false);
        this.pnlHelp.ResumeLayout(false);
        this.tabNews.ResumeLayout(false);
        this._splNews.Panel1.ResumeLayout(false);
        this._splNews.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._splNews)).EndInit();
        this._splNews.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion
}
