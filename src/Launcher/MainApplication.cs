/*
 * Configures the application: the constructor enables exception trapping and sets the title and
 * version before calling InitializeBase, and CreateMainForm sets the main form title through the
 * shared configuration, then builds the form.
 */
using GalroNix.AppFramework;
using R = GalroNix.EldeLin.Startup.Properties.Resources;
namespace Launcher
{
    public class MainApplication : App
    {
        public MainApplication()
        {
            EnableExceptionTrap = true;

            AppConfiguration.AppTitle = R.app;
            AppConfiguration.AppVersion = AppInfo.AppVersion;

            AppConfiguration.InitializeBase("", "");
        }

        protected override System.Windows.Forms.Form CreateMainForm()
        {
            ((AppConfiguration)AppContextCommonGeneric<AppContextData>.Default).SetMainFormTitle(R.app);

            // The new form is stored in _mainForm as well as returned.
            _mainForm = new MainForm();
            return _mainForm;
        }
    }
}
