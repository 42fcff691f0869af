/*
 * Exercises the registration window and the main window's exit button against shared ParamLists
 * state. Each test builds its forms inside Ui.Run and scripts the dialogs through Ui.WhenOpen
 * handlers, each registered before the press that opens its dialog. The results are asserted
 * afterwards. The purchase test puts a script in place of the browser on PATH, and the
 * registration test runs in a temporary working folder that holds regInfo.txt; both restore what
 * they changed in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Controls;
using daltavik.Utility;
using Xunit;

namespace daltavik.Tests
{
    public class MenuTests
    {
        [Fact]
        public void Free_trial_opens_the_main_window_unregistered()
        {
            ParamLists.VersionType = "Trial";
            // Starts unregistered, so the assertion below shows that the trial button itself set
            // IsRegist to 1.
            ParamLists.IsRegist = 0;
            bool mainOpen = false;
            Ui.Run(() =>
            {
                Regist trial = new Regist();
                Ui.WhenOpen<Regist>(form =>
                {
                    // The click goes to the inner buttonText control of the ButtonControl.
                    Ui.Click(Ui.Find<ButtonControl>(form, "FreeTrail_Btn").buttonText);
                    SWFConverter main = Application.OpenForms.OfType<SWFConverter>().Single();
                    // The trial choice leaves only the main window visible.
                    mainOpen = main.Visible && !form.Visible;
                    main.Close();
                    form.Close();
                });
                // Application.Run runs the registration window's message loop; closing both forms
                // in the handler lets it return.
                Application.Run(trial);
            });
            Assert.True(mainOpen);
            Assert.Equal(1, ParamLists.IsRegist);
        }

        [Fact]
        public void Buy_now_opens_the_purchase_address_in_the_browser()
        {
            string folder = Path.Combine(Path.GetTempPath(), "daltavik-browser-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string record = Path.Combine(folder, "opened.txt");
            // A shell script named after the browser executable writes the arguments it receives
            // to the record file, so the test can read the address that was opened.
            File.WriteAllText(Path.Combine(folder, "Iexplore.exe"), "#!/bin/sh\necho \"$@\" > '" + record + "'\n");
            // Without the execute bit, the script could not be started from PATH.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "Iexplore.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The folder is prepended with the Unix separator, so it is searched first.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            ParamLists.VersionType = "Trial";
            try
            {
                Ui.Run(() =>
                {
                    Regist trial = new Regist();
                    trial.Show();
                    Ui.Click(Ui.Find<ButtonControl>(trial, "BuyNow_Btn").buttonText);
                    trial.Close();
                });
                // Waits up to 100 × 50 ms = 5 s for the script to write its record, since the
                // browser runs as a separate process.
                for (int i = 0; i < 100 && !File.Exists(record); i++)
                    System.Threading.Thread.Sleep(50);
            }
            finally
            {
                // PATH is restored even when the UI run throws, so later tests see the real PATH.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.Equal("http://www.vendor.example/buy.php?companyid=18888&productid=51", File.ReadAllText(record).Trim());
        }

        [Fact]
        public void Register_is_refused_by_the_licence_check_and_empty_fields_are_asked_for()
        {
            string folder = Path.Combine(Path.GetTempPath(), "daltavik-reg-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // A registration info file in the folder that becomes the current directory below.
            File.WriteAllText(Path.Combine(folder, "regInfo.txt"), "CompanyName=Evretix\r\nProductName=SWF Video Converter\r\n");
            string oldDirectory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = folder;
            ParamLists.VersionType = "Std";
            // IsRegist is set beforehand, so the last assertion shows that a refused code leaves
            // it unchanged.
            ParamLists.IsRegist = 1;
            string emptyName = null, refused = null;
            // Starts true, so the False assertion fails if the run ends before the check is
            // reached.
            bool mainOpen = true;
            try
            {
                Ui.Run(() =>
                {
                    Regist form = new Regist();
                    form.Show();
                    ButtonControl register = Ui.Find<ButtonControl>(form, "Register_Btn");
                    // With both fields empty, the first press asks for the licence name.
                    Ui.WhenOpen<ShowMessage>(box => { emptyName = Ui.Find<Label>(box, "textBoxMessage").Text; box.Close(); });
                    Ui.Click(register.buttonText);
                    Ui.Find<TextBox>(form, "txtLicensedMail").Text = "someone@example.com";
                    Ui.Find<TextBox>(form, "txtRegistrationCode").Text = "ABCD-1234";
                    Ui.WhenOpen<ShowMessage>(box => { refused = Ui.Find<Label>(box, "textBoxMessage").Text; box.Close(); });
                    Ui.Click(register.buttonText);
                    // A refused code opens no main window.
                    mainOpen = Application.OpenForms.OfType<SWFConverter>().Any();
                    form.Close();
                });
            }
            finally
            {
                Environment.CurrentDirectory = oldDirectory;
                // Other tests expect the trial version type.
                ParamLists.VersionType = "Trial";
            }
            Assert.Equal("Enter your License name.", emptyName);
            Assert.Equal("Register failure:The license code is not valid.", refused);
            Assert.Equal(1, ParamLists.IsRegist);
            Assert.False(mainOpen);
        }

        [Fact]
        public void Exit_quits_only_on_yes()
        {
            ParamLists.VersionType = "Trial";
            bool openAfterNo = false;
            Ui.Run(() =>
            {
                SWFConverter main = new SWFConverter();
                Ui.WhenOpen<SWFConverter>(form =>
                {
                    ButtonControl exit = Ui.Find<ButtonControl>(form, "Exit_Btn");
                    // The first exit prompt is answered No, which leaves the main window open.
                    Ui.WhenOpen<ShowMessage>(box => Ui.Click(Ui.Find<ButtonControl>(box, "No_Btn").buttonText));
                    Ui.Click(exit);
                    openAfterNo = Application.OpenForms.OfType<SWFConverter>().Any();
                    Ui.WhenOpen<ShowMessage>(box => Ui.Click(Ui.Find<ButtonControl>(box, "Yes_Btn").buttonText));
                    // Answering Yes closes the main window, which ends Application.Run below.
                    Ui.Click(exit);
                });
                Application.Run(main);
            });
            Assert.True(openAfterNo);
        }
    }
}
