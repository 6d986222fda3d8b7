using System;
using System.Windows.Forms;

namespace QRGenerator.CommonControls
{
    /// <summary>
    /// A settings page: the host calls RestoreSettings to fill it and Save to store it; while the
    /// UI is idle, OnUpdateCmdUI brings the controls' enabled state up to date.
    /// </summary>
    public class BaseControl : UserControl
    {
        public void RestoreSettings()
        {
            OnRestoreSettings();
            OnUpdateCmdUI();
        }

        public void Save()
        {
            OnSave();
        }

        protected virtual void OnRestoreSettings()
        {
        }

        protected virtual void OnSave()
        {
        }

        protected virtual void OnUpdateCmdUI()
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Application.Idle += application_Idle;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            Application.Idle -= application_Idle;
            base.OnHandleDestroyed(e);
        }

        private void application_Idle(object sender, EventArgs e)
        {
            OnUpdateCmdUI();
        }
    }
}
