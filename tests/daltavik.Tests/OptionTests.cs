/*
 * Checks the options window: how its profile menu is built and what picking a profile writes into
 * ParamLists. It also checks how the Customize and sound buttons enable the lists, and how the
 * profile folder parser reports failure. Menu reads the private profile context menu by
 * reflection, and Profile finds one profile item in it by text, so tests can click profiles as a
 * user would. Each window test first calls addRadApplicationMenuItem to fill that menu. The
 * settings asserted are static ParamLists fields, read back after each click.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Controls;
using daltavik.Utility;
using WinMessage;
using Xunit;

namespace daltavik.Tests
{
    public class OptionTests
    {
        static ContextMenuStrip Menu(Option option)
        {
            // The menu field is private, so it is read by reflection.
            return (ContextMenuStrip)typeof(Option).GetField("contextMenuStrip_Profile", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(option);
        }

        static ToolStripMenuItem Profile(Option option, string name)
        {
            // Profiles sit one level down, under their group items; Single throws if the name is
            // missing or appears in more than one group.
            return Menu(option).Items.Cast<ToolStripMenuItem>().SelectMany(g => g.DropDownItems.Cast<ToolStripMenuItem>()).Single(p => p.Text == name);
        }

        [Fact]
        public void The_profile_folder_fills_the_menu_by_group_in_file_order()
        {
            string[][] menu = null;
            Ui.Run(() =>
            {
                Option option = new Option();
                // Fills the menu before it is read.
                option.addRadApplicationMenuItem();
                menu = Menu(option).Items.Cast<ToolStripMenuItem>()
                    .Select(g => new[] { g.Text }.Concat(g.DropDownItems.Cast<ToolStripMenuItem>().Select(p => p.Text)).ToArray()).ToArray();
                option.Dispose();
            });
            Assert.Equal(new[]
            {
                new[] { "General Video", "MP4 Video (*.mp4)", "AVI Video (*.avi)" },
                new[] { "General Audio", "MP3 Audio (*.mp3)" }
            }, menu);
        }

        [Fact]
        public void Choosing_profiles_sets_the_output_and_its_lists()
        {
            // The movie's frame rate; after the AVI profile the output rate reads this 24, not
            // MP4's 25.
            ParamLists.swfInfo.FrameRate = 24;
            string[] mp4 = null;
            string keptRate = null, keptRateText = null;
            int audioOnly = -1, videoAgain = -1;
            string audioResolution = null;
            Ui.Run(() =>
            {
                Option option = new Option();
                option.addRadApplicationMenuItem();
                Profile(option, "MP4 Video (*.mp4)").PerformClick();
                // Captured right after the MP4 click, before other profiles overwrite the shared
                // settings.
                mp4 = new[] { Ui.Find<Label>(option, "ProfileMsg_Lable").Text, ParamLists.Format, ParamLists.ExtName, ParamLists.device.ToString(),
                    ParamLists.VideoResolution, ParamLists.VideoFrameRate, ParamLists.VideoEncoder, ParamLists.VideoBitRate,
                    ParamLists.AudioSampleRate, ParamLists.AudioChannel, ParamLists.AudioEncoder, ParamLists.AudioBitRate };
                // Reads 0 for this video profile, against 1 after the audio-only MP3 profile
                // below.
                videoAgain = ParamLists.videodisable;
                Profile(option, "AVI Video (*.avi)").PerformClick();
                keptRate = ParamLists.VideoFrameRate;
                // The combo shows the same rate with its unit, "24 fps".
                keptRateText = Ui.Find<ComboBox>(option, "cbVideoFrameRate").Text;
                Profile(option, "MP3 Audio (*.mp3)").PerformClick();
                audioOnly = ParamLists.videodisable;
                // With the audio-only profile, the resolution combo is left empty.
                audioResolution = Ui.Find<ComboBox>(option, "cbVideoResolution").Text;
                option.Dispose();
            });
            Assert.Equal(new[] { "MP4 Video (*.mp4)", "mp4", "mp4", "0", "640x480", "25", "libx264", "1024", "44100", "2", "aac", "128" }, mp4);
            Assert.Equal(0, videoAgain);
            Assert.Equal("24", keptRate);
            Assert.Equal("24 fps", keptRateText);
            Assert.Equal(1, audioOnly);
            Assert.Equal("", audioResolution);
        }

        [Fact]
        public void Customize_and_sound_toggle_the_lists_and_the_audio_source()
        {
            bool lockedByDefault = false, openWhenCustom = false, audioClosedWithoutSound = false;
            int noSound = -1, recordAgain = -1;
            string encoder = null;
            Ui.Run(() =>
            {
                Option option = new Option();
                option.addRadApplicationMenuItem();
                Profile(option, "MP4 Video (*.mp4)").PerformClick();
                ComboBox video = Ui.Find<ComboBox>(option, "cbVideoEncoder");
                // The encoder lists start disabled after a profile is picked.
                lockedByDefault = !video.Enabled;
                // Customize enables both encoder lists.
                Ui.Click(Ui.Find<ButtonControl>(option, "CustomRedio_Btn"));
                openWhenCustom = video.Enabled && Ui.Find<ComboBox>(option, "cbAudioEncoder").Enabled;
                // Index 1 of the video encoder list writes "mpeg4" into ParamLists.VideoEncoder.
                video.SelectedIndex = 1;
                encoder = ParamLists.VideoEncoder;
                // No sound sets audio_source to 0 and disables the audio encoder list.
                Ui.Click(Ui.Find<ButtonControl>(option, "NoSound_Btn"));
                noSound = ParamLists.audio_source;
                audioClosedWithoutSound = !Ui.Find<ComboBox>(option, "cbAudioEncoder").Enabled;
                // Recording the current sound sets audio_source back to 1.
                Ui.Click(Ui.Find<ButtonControl>(option, "RecordCurrent_Btn"));
                recordAgain = ParamLists.audio_source;
                option.Dispose();
            });
            Assert.True(lockedByDefault);
            Assert.True(openWhenCustom);
            Assert.Equal("mpeg4", encoder);
            Assert.Equal(0, noSound);
            Assert.True(audioClosedWithoutSound);
            Assert.Equal(1, recordAgain);
        }

        [Fact]
        public void A_profile_file_that_cannot_be_read_fails_the_folder()
        {
            string folder = SwfFile.TempFolder("profiles");
            // The profile file is cut off mid-tag, so it cannot be parsed.
            File.WriteAllText(Path.Combine(folder, "broken.xml"), "<Profiles><Profile groupId=\"one\"");
            // An unmanaged block sized for one GroupProfile, passed to the parser as its output
            // buffer.
            IntPtr block = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(UtilityHelper.GroupProfile)));
            // Any non-zero return counts as failure; this folder path carries a trailing
            // separator.
            Assert.NotEqual(0, XmlHelper.praseXMLFolder(folder + Path.DirectorySeparatorChar, block));
            // A folder that does not exist also returns non-zero.
            Assert.NotEqual(0, XmlHelper.praseXMLFolder(Path.Combine(folder, "missing"), block));
            Marshal.FreeHGlobal(block);
        }

        [Fact]
        public void Next_shows_the_options_and_back_returns_with_play_shown()
        {
            // An uncompressed version 8, 550 x 400 movie, opened so that Next has a flash to pass
            // on.
            string movie = SwfFile.Write(Path.Combine(SwfFile.TempFolder("movies"), "clip.swf"), false, 8, 550, 400, 24, 120);
            ParamLists.VersionType = "Trial";
            bool mainHidden = false, playShown = false, mainBack = false;
            string noProfile = null;
            Ui.Run(() =>
            {
                SWFConverter main = new SWFConverter();
                main.Show();
                // Opens the movie directly, without a file dialog.
                main.CreatNewFlash(movie);
                // Registered before Next is pressed, so the handler runs in the options window
                // once it opens.
                Ui.WhenOpen<Option>(option =>
                {
                    // The main window is hidden while the options window is open.
                    mainHidden = !main.Visible;
                    Ui.WhenOpen<ShowMessage>(box => { noProfile = Ui.Find<Label>(box, "textBoxMessage").Text; box.Close(); });
                    // Next with no profile chosen asks for a device format.
                    Ui.Click(Ui.Find<ButtonControl>(option, "Next_Btn").buttonText);
                    // Back returns to the main window.
                    Ui.Click(Ui.Find<ButtonControl>(option, "Back_Btn"));
                });
                Ui.Click(Ui.Find<ButtonControl>(main, "Next_Btn"));
                // Read once the main window's Next click returns.
                mainBack = main.Visible && main.Enabled;
                // Coming back shows Play rather than Pause.
                playShown = main.Play_Btn.Visible && !main.Pause_Btn.Visible;
                main.Close();
            });
            Assert.True(mainHidden);
            Assert.Equal("Select a device format please.", noProfile);
            Assert.True(mainBack);
            Assert.True(playShown);
        }
    }
}
