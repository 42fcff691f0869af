/*
 * Exercises the client's startup and forms on the STA message loop that Ui.Run provides, with test
 * parallelization turned off. The first test points HOME at a fresh temporary folder, invokes the
 * private Program.Main and inspects the Regist form from a WhenOpen callback before closing it.
 * The others post raw mouse messages, answer message boxes by clicking their button labels, and
 * pack the control name reported by a right click into the marshalled window-message struct.
 * Values captured on the UI thread are asserted only after Ui.Run returns, because Run joins that
 * thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Controls;
using daltavik.Utility;
using Xunit;

namespace daltavik.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_opens_the_trial_screen_unregistered_and_makes_its_folders()
        {
            // A fresh, uniquely named folder means no license file or converter folders exist yet
            // when Main runs.
            string home = Path.Combine(Path.GetTempPath(), "daltavik-home-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            // HOME is process-wide, so the old value is kept and restored in the finally block,
            // even when Main throws.
            string oldHome = Environment.GetEnvironmentVariable("HOME");
            Environment.SetEnvironmentVariable("HOME", home);
            Regist shown = null;
            // These starting values make the assertions fail if the callback never ran.
            int isRegist = -1;
            bool registerVisible = true;
            try
            {
                Ui.Run(() =>
                {
                    // The callback is registered before Main because Invoke blocks this thread
                    // until Main returns.
                    Ui.WhenOpen<Regist>(form =>
                    {
                        shown = form;
                        isRegist = ParamLists.IsRegist;
                        registerVisible = Ui.Find<ButtonControl>(form, "Register_Btn").Visible;
                        // Closing the form lets Main return; otherwise Ui.Run fails after its
                        // 60-second join.
                        form.Close();
                    });
                    // Main is non-public and static, so it is reached by reflection with no
                    // arguments, and a TargetInvocationException it raises is unwrapped by Ui.Run.
                    typeof(Regist).Assembly.GetType("daltavik.client.Program")
                        .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("HOME", oldHome);
            }
            Assert.NotNull(shown);
            Assert.Equal((int)RegistInfo.CheckLicenseResult.R_READ_LICENSE_ERROR, isRegist);
            Assert.False(registerVisible);
            // The folder name is matched exactly, double space included.
            string folder = Path.Combine(home, "Videos", "Doremisoft  SWF Video Converter");
            Assert.True(Directory.Exists(Path.Combine(folder, "ConverterSWF")));
            Assert.True(Directory.Exists(Path.Combine(folder, "DownLoadSWF")));
            // The convert path must be derived from the temporary HOME, not from the real one.
            Assert.StartsWith(home, ParamLists.ConvertPath);
        }

        /// <summary>
        /// The window procedures of these forms hand what they don't handle to the base once.
        /// </summary>
        [Fact]
        public void A_click_on_the_trial_options_and_grab_windows_reaches_their_handlers_once()
        {
            // Set before the forms are built.
            ParamLists.VersionType = "Trial";
            List<string> counted = new List<string>();
            Ui.Run(() =>
            {
                foreach (Form form in new Form[] { new Regist(), new Option(), new Grab() })
                {
                    int downs = 0, clicks = 0;
                    form.MouseDown += delegate { downs++; };
                    form.Click += delegate { clicks++; };
                    form.Show();
                    // 0x201 and 0x202 are the Win32 left button down and up messages, and wParam 1
                    // marks the left button held; lParam packs y in the high 16 bits and x in the
                    // low, so (5 << 16) | 5 = 327685 is the point (5, 5).
                    Ui.Post(form, 0x201, (IntPtr)1, (IntPtr)((5 << 16) | 5));
                    Ui.Post(form, 0x202, IntPtr.Zero, (IntPtr)((5 << 16) | 5));
                    // About 200 ms of pumping lets the posted messages be dispatched before the
                    // counts are read.
                    for (int i = 0; i < 20; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    counted.Add(form.GetType().Name + " " + downs + " " + clicks);
                    form.Close();
                }
            });
            // A count of 2 would mean a message reached the handlers twice.
            Assert.Equal(new[] { "Regist 1 1", "Option 1 1", "Grab 1 1" }, counted);
        }

        [Fact]
        public void Message_box_returns_what_its_buttons_set()
        {
            // Each flag starts opposite to its expected value, so a callback that never ran fails
            // the test.
            bool yes = false, no = true, confirmed = false;
            string title = null, text = null;
            bool yesVisible = false, confirmVisible = true;
            Ui.Run(() =>
            {
                Ui.WhenOpen<ShowMessage>(box =>
                {
                    title = Ui.Find<System.Windows.Forms.Label>(box, "textBoxTitle").Text;
                    text = Ui.Find<System.Windows.Forms.Label>(box, "textBoxMessage").Text;
                    yesVisible = Ui.Find<ButtonControl>(box, "Yes_Btn").Visible;
                    confirmVisible = Ui.Find<ButtonControl>(box, "Confirm_btn").Visible;
                    // The click is raised on the button's inner buttonText control, not on the
                    // ButtonControl itself.
                    Ui.Click(Ui.Find<ButtonControl>(box, "Yes_Btn").buttonText);
                });
                // Show blocks while the box is modal; the WhenOpen timer still ticks from the
                // modal loop and answers it. Style 2 must show Yes and hide Confirm, as the
                // assertions check.
                yes = MsgBox.Show("Information", "Quit program? [Yes] [No]", 2);
                // The timer stops after its first match, so each Show needs its own callback
                // registered before it.
                Ui.WhenOpen<ShowMessage>(box => Ui.Click(Ui.Find<ButtonControl>(box, "No_Btn").buttonText));
                no = MsgBox.Show("Information", "Quit program? [Yes] [No]", 2);
                Ui.WhenOpen<ShowMessage>(box => Ui.Click(Ui.Find<ButtonControl>(box, "Confirm_btn").buttonText));
                confirmed = MsgBox.Show("Information", "Select a flash file please.", MsgBox.STYLE.InformationOnly);
            });
            Assert.Equal("Information", title);
            Assert.Equal("Quit program? [Yes] [No]", text);
            Assert.True(yesVisible);
            Assert.False(confirmVisible);
            Assert.True(yes);
            Assert.False(no);
            Assert.True(confirmed);
        }

        [Fact]
        public void Right_click_reports_the_button_under_its_caption()
        {
            string name = null;
            ParamLists.VersionType = "Trial";
            Ui.Run(() =>
            {
                Regist form = new Regist();
                form.Show();
                ButtonControl freeTrial = Ui.Find<ButtonControl>(form, "FreeTrail_Btn");
                // The name comes back through the out parameter; the two right clicks that follow
                // only need to run without throwing.
                Fun.getControlInfo("Label", freeTrial.buttonText, out name);
                Ui.RightClick(freeTrial.buttonText);
                Ui.RightClick(form);
                form.Close();
            });
            Assert.Equal("FreeTrail_Btn", name);

            WindowsSendMessage.TAGWINDOWSMESSAGE message = new WindowsSendMessage.TAGWINDOWSMESSAGE();
            message.ControlName = name;
            message.ControlType = "Label";
            message.FormName = "Regist";
            message.FormHandle = new IntPtr(7);
            byte[] bytes = UtilityHelper.StructToBytes(message);
            // The serialized bytes must match the marshalled size exactly.
            Assert.Equal(Marshal.SizeOf(typeof(WindowsSendMessage.TAGWINDOWSMESSAGE)), bytes.Length);
            // Offsets are taken from Marshal.OffsetOf rather than fixed numbers. Each string field
            // is UTF-16 and null-padded up to the next field, so the text is cut at the first
            // '\0'.
            int typeAt = (int)Marshal.OffsetOf(typeof(WindowsSendMessage.TAGWINDOWSMESSAGE), "ControlType");
            int formAt = (int)Marshal.OffsetOf(typeof(WindowsSendMessage.TAGWINDOWSMESSAGE), "FormName");
            int handleAt = (int)Marshal.OffsetOf(typeof(WindowsSendMessage.TAGWINDOWSMESSAGE), "FormHandle");
            // ControlName is read from byte 0, so it must be the first field.
            Assert.Equal("FreeTrail_Btn", Encoding.Unicode.GetString(bytes, 0, typeAt).Split('\0')[0]);
            Assert.Equal("Label", Encoding.Unicode.GetString(bytes, typeAt, formAt - typeAt).Split('\0')[0]);
            Assert.Equal("Regist", Encoding.Unicode.GetString(bytes, formAt, handleAt - formAt).Split('\0')[0]);
            // The handle is read as 64 bits, so the test expects an 8-byte IntPtr.
            Assert.Equal(7L, BitConverter.ToInt64(bytes, handleAt));
        }
    }
}
