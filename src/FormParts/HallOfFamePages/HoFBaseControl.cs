/*
 * Provides a base for hall-of-fame tab pages: a UserControl that fills its parent and carries a
 * tab name, a tab order and a selection event. loadInitialData and OnServerChanged both end in
 * refreshListData, which does nothing here, so derived controls supply the actual list loading.
 * OnFirstPrepare hooks dgv_Scrolled to DataGridView, and RaiseSelectedItem passes a chosen object
 * on to subscribers of OnSelectedItem.
 */
using System;
using System.Windows.Forms;
using TorleLix.Common;
using static TorleLix.Common.Log;
using TorleLix.GUI.Interfaces;

namespace TorleLix.GUI.FormParts.HallOfFamePages
{
    public class HoFBaseControl : UserControl, IHallOfFameComponent
    {
        #region Events
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual event EventHandler<object> OnSelectedItem;
        #endregion

        #region Fields
        protected Server CurrentlySelectedServer;
        #endregion

        #region Properties
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string TabPageName { get; private set; }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public int TabOrder { get; private set; }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual DataGridView DataGridView { get; private set; }
        #endregion
        /// <summary>
        /// This constructor leaves TabPageName null and TabOrder 0.
        /// </summary>
        public HoFBaseControl()
        {
            this.Dock = DockStyle.Fill;
        }

        public HoFBaseControl(string tabName, int tabOrder)
        {
            TabPageName = tabName;
            TabOrder = tabOrder;
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Setting ThrowException to false stops the grid from raising the error itself; the
        /// exception is written to the general log instead.
        /// </summary>
        public virtual void DGV_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            TorleLix.Common.Log.GeneralLog.writeLog(e.Exception);
        }

        public virtual void dgv_Scrolled(object sender, ScrollEventArgs e)
        {
        }

        public virtual void loadInitialData()
        {
            refreshListData();
        }

        public virtual void loadNextPage()
        {
        }

        public virtual void OnFirstPrepare()
        {
            // DataGridView has a private setter and is never assigned in this class, so an
            // override must supply a grid or this throws NullReferenceException; each call adds
            // another subscription.
            DataGridView.Scroll += new ScrollEventHandler(dgv_Scrolled);
        }

        public virtual void OnFormClose(object sender, FormClosingEventArgs e)
        {
        }

        public virtual void OnSearchRequest(string searchText)
        {
        }

        public virtual void OnServerChanged(Server newServer)
        {
            // The server is stored before the refresh so refreshListData overrides read the new
            // one.
            CurrentlySelectedServer = newServer;
            refreshListData();
        }
        public virtual void refreshListData()
        {
        }

        public void RaiseSelectedItem(object sender, object selection)
        {
            // With no subscribers the null-conditional makes this a no-op.
            OnSelectedItem?.Invoke(sender, selection);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoSize = true;
            DoubleBuffered = true;
            Name = "HoFBaseControl";
            ResumeLayout(false);
        }
    }
}
