/*
 * Opens generated movies in the main window and checks the information panel, the play, pause and
 * stop buttons, and the split button's slide. Movies are written by SwfFile.Write and opened with
 * CreatNewFlash, which skips the file dialog. Panel collects the file name and the four header
 * fields shown. Wait polls the split timer, so slide positions are read only after the slide has
 * stopped.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Controls;
using daltavik.Utility;
using Xunit;

namespace daltavik.Tests
{
    public class PlayerTests
    {
        [Fact]
        public void Add_file_shows_the_header_of_an_FWS_and_a_CWS_movie()
        {
            string folder = SwfFile.TempFolder("movies");
            // Uncompressed: version 8, 550 x 400, 24 fps and 120 frames.
            string fws = SwfFile.Write(Path.Combine(folder, "clip.swf"), false, 8, 550, 400, 24, 120);
            // Compressed, with a second dot in the name to check how the name is cut.
            string cws = SwfFile.Write(Path.Combine(folder, "packed.movie.swf"), true, 10, 320, 240, 12.5, 300);
            ParamLists.VersionType = "Trial";
            string[] first = null, second = null;
            bool pauseShown = false;
            Ui.Run(() =>
            {
                SWFConverter main = new SWFConverter();
                main.Show();
                main.CreatNewFlash(fws);
                first = Panel(main);
                // Opening a movie starts it playing, so Pause replaces Play.
                pauseShown = Ui.Find<ButtonControl>(main, "Pause_Btn").Visible && !Ui.Find<ButtonControl>(main, "Play_Btn").Visible;
                main.CreatNewFlash(cws);
                second = Panel(main);
                main.Close();
            });
            // A whole frame rate is shown with one decimal, so 24 appears as "24.0 fps".
            Assert.Equal(new[] { "clip.swf", "8", "120 frame", "24.0 fps", "550 x 400 pixel" }, first);
            Assert.Equal(new[] { "packed.movie.swf", "10", "300 frame", "12.5 fps", "320 x 240 pixel" }, second);
            // Only the last extension is removed, so "packed.movie.swf" gives "packed.movie".
            Assert.Equal("packed.movie", ParamLists.FlashName);
            Assert.True(pauseShown);
            Assert.True(ParamLists.IsFlash);
        }

        [Fact]
        public void A_file_that_is_no_movie_is_refused_and_leaves_the_panel()
        {
            string folder = SwfFile.TempFolder("movies");
            string text = Path.Combine(folder, "notes.swf");
            // The file has the .swf extension but text content, so it has no movie header.
            File.WriteAllText(text, "not a movie");
            ParamLists.VersionType = "Trial";
            string refused = null, next = null;
            string[] panel = null;
            Ui.Run(() =>
            {
                SWFConverter main = new SWFConverter();
                main.Show();
                Ui.WhenOpen<ShowMessage>(box => { refused = Ui.Find<Label>(box, "textBoxMessage").Text; box.Close(); });
                main.CreatNewFlash(text);
                panel = Panel(main);
                Ui.WhenOpen<ShowMessage>(box => { next = Ui.Find<Label>(box, "textBoxMessage").Text; box.Close(); });
                Ui.Click(Ui.Find<ButtonControl>(main, "Next_Btn"));
                main.Close();
            });
            Assert.Equal("Flash failed to play, try again.", refused);
            // The file name is shown while the four header fields stay empty.
            Assert.Equal(new[] { "notes.swf", "", "", "", "" }, panel);
            // Next with no movie loaded asks for one.
            Assert.Equal("Select a flash file please.", next);
            Assert.False(ParamLists.IsFlash);
        }

        [Fact]
        public void Stop_then_play_creates_the_player_again_and_split_slides_the_panel()
        {
            string movie = SwfFile.Write(Path.Combine(SwfFile.TempFolder("movies"), "clip.swf"), false, 8, 550, 400, 24, 120);
            ParamLists.VersionType = "Trial";
            bool stopped = false, playing = false, foldedWithout = false, openedAfterStop = false;
            int outBy = 0, backBy = -1;
            Ui.Run(() =>
            {
                SWFConverter main = new SWFConverter();
                Ui.WhenOpen<SWFConverter>(form =>
                {
                    // The panel's position before any slide, the base for the two offsets below.
                    int folded = main.objFlashMsg.Location.X;
                    // Pressed before any movie is open, Split folds at once without starting the
                    // slide timer.
                    Ui.Click(main.objFlashMsg.Split_Btn);
                    foldedWithout = main.IsFold && !main.objFlashMsg.Split_timer.Enabled;
                    main.CreatNewFlash(movie);
                    Ui.Click(Ui.Find<ButtonControl>(main, "Stop_Btn"));
                    // Stop drops the movie and hides the player panel.
                    stopped = !ParamLists.IsFlash && !main.FlashPlayer_Panel.Visible && main.IsStop;
                    // Play after Stop brings the player back and clears IsStop.
                    Ui.Click(Ui.Find<ButtonControl>(main, "Play_Btn"));
                    playing = ParamLists.IsFlash && main.FlashPlayer_Panel.Visible && !main.IsStop;
                    // A movie opened after Stop plays: Pause and Play resume it, not make another.
                    Ui.Click(Ui.Find<ButtonControl>(main, "Stop_Btn"));
                    main.CreatNewFlash(movie);
                    openedAfterStop = ParamLists.IsFlash && !main.IsStop;
                    // With a movie open, Split starts the slide timer.
                    Ui.Click(main.objFlashMsg.Split_Btn);
                    Wait(main, () =>
                    {
                        // At this point the panel has moved 192 pixels from its start.
                        outBy = main.objFlashMsg.Location.X - folded;
                        // A second press slides the panel back to where it began.
                        Ui.Click(main.objFlashMsg.Split_Btn);
                        // Closing the main window ends Application.Run.
                        Wait(main, () => { backBy = main.objFlashMsg.Location.X - folded; main.Close(); });
                    });
                });
                Application.Run(main);
            });
            Assert.True(foldedWithout);
            Assert.True(stopped);
            Assert.True(playing);
            Assert.True(openedAfterStop);
            Assert.Equal(192, outBy);
            Assert.Equal(0, backBy);
        }

        /// <summary>
        /// Runs then once the panel's slide has stopped.
        /// </summary>
        static void Wait(SWFConverter main, System.Action then)
        {
            // A Windows Forms timer ticks on the UI thread, so it can read the split timer
            // directly.
            Timer poll = new Timer { Interval = 20 };
            poll.Tick += delegate
            {
                if (main.objFlashMsg.Split_timer.Enabled)
                    return;
                poll.Stop();
                then();
            };
            poll.Start();
        }

        static string[] Panel(SWFConverter main)
        {
            FlashMsg msg = main.objFlashMsg;
            // The same order as the expected arrays: file name, version, frame count, frame rate
            // and size.
            return new[] { main.FileNameValue_Lable.Text, msg.VersionValue_Lable.Text, msg.TotalLengthValue_Lable.Text, msg.FrameRateValue_Lable.Text, msg.SizeValue_Lable.Text };
        }
    }
}
