/*
 * Drives a whole conversion through the windows as a user would, from the main window through the
 * profile window to the converter. It then checks the record left in the output folder. Convert
 * sets ParamLists before any window opens and registers each WhenOpen handler before the click
 * that opens its window; Record reads the single file there as key=value lines. The tests differ
 * in the profile chosen, what is changed in the profile window, and what is done in the converter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Controls;
using daltavik.Utility;
using Xunit;

namespace daltavik.Tests
{
    public class ConvertTests
    {
        /// <summary>
        /// As the user goes: a movie in the main window, Next, a profile (then set), Next, and at
        /// the converter whatever atConverter does. The output folder is a fresh one.
        /// </summary>
        static string Convert(string profile, Action<Option> set, Action<SWFConverter, Converter> atConverter)
        {
            string output = SwfFile.TempFolder("output");
            string movie = SwfFile.Write(Path.Combine(SwfFile.TempFolder("movies"), "clip.swf"), false, 8, 550, 400, 24, 120);
            ParamLists.VersionType = "Trial";
            ParamLists.IsRegist = 1;
            ParamLists.ConvertPath = output + "/";
            Ui.Run(() =>
            {
                SWFConverter main = new SWFConverter();
                main.Show();
                main.CreatNewFlash(movie);
                Ui.WhenOpen<Option>(option =>
                {
                    // The profile menu is a private field, read by reflection. Its top items are
                    // groups, and Single over all their sub-items throws unless exactly one
                    // profile has that text.
                    ContextMenuStrip menu = (ContextMenuStrip)typeof(Option).GetField("contextMenuStrip_Profile", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(option);
                    menu.Items.Cast<ToolStripMenuItem>().SelectMany(g => g.DropDownItems.Cast<ToolStripMenuItem>()).Single(p => p.Text == profile).PerformClick();
                    set(option);
                    // Registered before Option's Next is clicked, so the handler is waiting when
                    // that click opens the converter.
                    Ui.WhenOpen<Converter>(converter => atConverter(main, converter));
                    Ui.Click(Ui.Find<ButtonControl>(option, "Next_Btn"));
                });
                // Opens Option, whose handler was registered above, before this click.
                Ui.Click(Ui.Find<ButtonControl>(main, "Next_Btn"));
            });
            return output;
        }

        static Dictionary<string, string> Record(string output, string extension)
        {
            // Single fails the test unless the run left exactly one file in the folder.
            string file = Directory.GetFiles(output).Single();
            Assert.Matches("/clip[0-9]+\\." + extension + "$", file);
            // Each line is split at its first '=' only, so a value may itself contain '='; a line
            // without '=' or a repeated key throws.
            return File.ReadAllLines(file).Select(l => l.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p[1]);
        }

        [Fact]
        public void Start_hands_the_converter_a_video_profile_and_finish_asks_before_it_ends()
        {
            bool pauseShown = false, continueShown = false, keptAfterNo = false, mainBack = false;
            string question = null, completion = null;
            string output = Convert("MP4 Video (*.mp4)", option =>
            {
                // Custom mode is chosen first and the frame-rate list set after it; index 2 is
                // expected to come out as frame_den 30000 and frame_num 1001.
                Ui.Click(Ui.Find<ButtonControl>(option, "CustomRedio_Btn"));
                Ui.Find<ComboBox>(option, "cbVideoFrameRate").SelectedIndex = 2;
            }, (main, converter) =>
            {
                Ui.Click(Ui.Find<ButtonControl>(converter, "StartConverter_Btn"));
                pauseShown = Ui.Find<ButtonControl>(converter, "PauseConverter_Btn").Visible;
                Ui.Click(Ui.Find<ButtonControl>(converter, "PauseConverter_Btn"));
                continueShown = Ui.Find<ButtonControl>(converter, "Continue_Btn").Visible;
                // The first Finish is answered No and must leave the converter open. The second is
                // answered Yes, and the completion box that follows is handled by a WhenOpen set
                // inside the question's handler before Yes is clicked.
                Ui.WhenOpen<ShowMessage>(box => { question = Ui.Find<Label>(box, "textBoxMessage").Text; Ui.Click(Ui.Find<ButtonControl>(box, "No_Btn").buttonText); });
                Ui.Click(Ui.Find<ButtonControl>(converter, "Finish_Btn"));
                keptAfterNo = converter.Visible && !converter.IsDisposed;
                Ui.WhenOpen<ShowMessage>(box =>
                {
                    Ui.WhenOpen<ShowMessage>(done => { completion = Ui.Find<Label>(done, "textBoxMessage").Text; Ui.Click(Ui.Find<ButtonControl>(done, "Confirm_btn").buttonText); });
                    Ui.Click(Ui.Find<ButtonControl>(box, "Yes_Btn").buttonText);
                });
                Ui.Click(Ui.Find<ButtonControl>(converter, "Finish_Btn"));
                // Once the converter ends, the main window must be shown, enabled, back in Flash
                // mode and showing its Pause button.
                mainBack = main.Visible && main.Enabled && ParamLists.IsFlash && main.Pause_Btn.Visible;
            });
            Dictionary<string, string> record = Record(output, "mp4");
            Assert.Equal("mp4", record["format"]);
            Assert.Equal(new[] { "640", "480", "1", "1" }, new[] { record["width"], record["height"], record["aspect_width"], record["aspect_height"] });
            Assert.Equal(new[] { "30000", "1001" }, new[] { record["frame_den"], record["frame_num"] });
            Assert.Equal(new[] { "libx264", "1024", "0" }, new[] { record["vcodec"], record["video_bitrate"], record["video_disable"] });
            Assert.Equal(new[] { "aac", "128", "44100", "2", "16", "1" }, new[] { record["acodec"], record["audio_bitrate"], record["audio_sample_rate"], record["audio_channels"], record["audio_sample_bits"], record["audio_source"] });
            Assert.Equal(new[] { "550", "400", "1" }, new[] { record["flash_width"], record["flash_height"], record["is_unregistered"] });
            Assert.EndsWith("clip.swf", record["file"]);
            Assert.True(pauseShown);
            Assert.True(continueShown);
            Assert.Equal("Encoding process not completed, quit encoding? [Yes] [No]", question);
            Assert.True(keptAfterNo);
            Assert.Equal("Convert completion", completion);
            Assert.True(mainBack);
        }

        [Fact]
        public void Monos_own_0x401_while_converting_asks_nothing()
        {
            bool asked = false, converting = false;
            Convert("MP4 Video (*.mp4)", option => { }, (main, converter) =>
            {
                Ui.Click(Ui.Find<ButtonControl>(converter, "StartConverter_Btn"));
                // A box is answered Yes, as No only let Mono's next mouse-enter ask again.
                Ui.WhenOpen<ShowMessage>(box =>
                {
                    asked = true;
                    Ui.WhenOpen<ShowMessage>(done => Ui.Click(Ui.Find<ButtonControl>(done, "Confirm_btn").buttonText));
                    Ui.Click(Ui.Find<ButtonControl>(box, "Yes_Btn").buttonText);
                });
                // Posted into the queue as Mono posts its mouse-enter, with the pointer's place in LParam.
                Ui.Post(converter, 0x401, IntPtr.Zero, (IntPtr)((20 << 16) | 30));
                // The check waits 500 ms on a timer so the posted message is handled first; the
                // tick then closes both windows.
                System.Windows.Forms.Timer later = new System.Windows.Forms.Timer { Interval = 500 };
                later.Tick += delegate
                {
                    later.Dispose();
                    converting = converter.Visible && !converter.IsDisposed && Ui.Find<ButtonControl>(converter, "PauseConverter_Btn").Visible;
                    converter.Close();
                    main.Close();
                };
                later.Start();
            });
            // No box may open, and the conversion must still be running when the timer fires.
            Assert.False(asked);
            Assert.True(converting);
        }

        [Fact]
        public void An_audio_only_profile_turns_the_video_off()
        {
            string output = Convert("MP3 Audio (*.mp3)", option => { }, (main, converter) =>
            {
                // The converter is closed right after Start, so the record read below is the one
                // written by then.
                Ui.Click(Ui.Find<ButtonControl>(converter, "StartConverter_Btn"));
                converter.Close();
                main.Close();
            });
            Dictionary<string, string> record = Record(output, "mp3");
            // The mp3 profile must write video_disable 1, with the mp3 audio encoder at 128.
            Assert.Equal(new[] { "mp3", "1", "libmp3lame", "128" }, new[] { record["format"], record["video_disable"], record["acodec"], record["audio_bitrate"] });
        }
    }
}
