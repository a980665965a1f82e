/*
 * Carries the current and new version strings for an update prompt, plus a command that accepts
 * the update.
 */
using System;
using System.Windows.Input;

namespace ProEditor.ViewModels
{
    class AppUpdateVM : DeviceVMBase
    {
        private readonly string _curVersion;
        private readonly string _newVersion;

        public AppUpdateVM (string curVersion = "", string newVersion = "")
            :base("default", false)
        {
            _curVersion = curVersion;
            _newVersion = newVersion;
            UpgradeItCMD= new ActionCommand(UpgradeItCMDImpl);
        }

        public string CurrentVersion => _curVersion;
        public string NewVersion => _newVersion;
        public  ICommand UpgradeItCMD { get; private set; }

        /// <summary>
        /// Expects the hosting Window as its parameter, and sets the base-class result flag to true
        /// before closing that window.
        /// </summary>
        private void UpgradeItCMDImpl(Object param)
        {
            _dialogResult = true;
            (param as System.Windows.Window).Close();
        }
    }
}
