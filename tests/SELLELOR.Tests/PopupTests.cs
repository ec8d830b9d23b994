/*
 * End-to-end check that the service tells the running app about a delivery from a folder with
 * DisplayPopup set, and not about one from a folder without it. Two watched folders share one txt
 * rule; the main window listens, the service runs as a child process, and WaitFor polls with
 * DoEvents so the window's messages are handled while the test waits.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SELLELOR.Applications.MainDialog.GUI;
using SELLELOR.Data.EnvironmentData;
using SELLELOR.Data.EnvironmentData.ValueObject;
using Xunit;

namespace SELLELOR.Tests
{
    /// <summary>
    /// Jobs S6 and G8: the service, under mono-service, calls the ClassFileInfo the desktop app's
    /// main window publishes, and the app shows the delivery.
    /// </summary>
    public class PopupTests
    {
        [Fact]
        public void S6_G8_ADeliveryFromAPopupFolderIsShownInTheApp()
        {
            Install.ClearStores();
            string popupFolder = Install.NewFolder("popup");
            string quietFolder = Install.NewFolder("quiet");
            string destination = Install.NewFolder("destination");
            Install.WatchFolder(1, popupFolder, 1);
            MonitoringFolderValue quiet = Install.WatchFolder(2, quietFolder, 1);
            // Reloaded from the store so that the update carries what is stored for folder 1, with
            // only DisplayPopup changed.
            MonitoringFolderValue popup = new MonitoringFolderSettings().GetMonitoringFolderList().First(f => f.FolderID == 1);
            popup.DisplayPopup = true;
            Assert.True(new MonitoringFolderSettings().UpdateMonitoringFolder(popup));
            Install.ErrorFolder(Install.NewFolder("error"));
            Assert.True(new DistributionSettings().AddDistributionSettings(
                Install.Rule(1, DistributionSettingsValue.ConditionType.Extension, "txt", destination)));

            MainList mainList = new MainList();
            mainList.Show();
            mainList.ListenForDeliveries();
            Process service = Install.StartService();
            try
            {
                Install.Drop(quietFolder, "quiet.txt", "no pop-up");
                // Delivery from the quiet folder shows the service is running; that file must not
                // appear in any pop-up, as checked below.
                Assert.True(Install.WaitFor(() => File.Exists(Path.Combine(destination, "quiet.txt")), 30000));
                // The app still listens well after it started, past any default lease of the
                // published object.
                Install.WaitFor(() => { System.Windows.Forms.Application.DoEvents(); return false; }, 45000);
                Install.Drop(popupFolder, "shown.txt", "pop-up");
                Assert.True(Install.WaitFor(() =>
                {
                    System.Windows.Forms.Application.DoEvents();
                    return PopupText().Contains("shown.txt");
                }, 30000));
                string text = PopupText();
                Assert.Contains(popupFolder, text);
                Assert.Contains(destination, text);
                Assert.DoesNotContain("quiet.txt", text);
            }
            finally
            {
                Install.StopService(service);
                // The pop-ups first: Mono leaves a form owned by a closed window to its finalizer.
                foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Reverse().ToArray())
                    form.Dispose();
            }
        }

        static string PopupText()
        {
            // Joins the text of the TextBoxes placed directly on each open form other than the
            // main window; nested controls are not searched.
            return string.Join("\n", System.Windows.Forms.Application.OpenForms.Cast<Form>()
                .Where(f => !(f is MainList)).SelectMany(f => f.Controls.OfType<TextBox>()).Select(t => t.Text));
        }
    }
}
