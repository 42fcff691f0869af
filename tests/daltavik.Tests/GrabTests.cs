/*
 * Drives the Grab window end to end against a local PageServer that serves one HTML page and two
 * generated movies. InGrab sets the shared download folder and version type, starts the server,
 * opens the main window and presses its Grab button. It then runs each test's steps inside the
 * Grab window once that window appears. Fetch types an address, presses Grab and polls the status
 * label, then hands the listed links to a callback, so steps that need a finished fetch are
 * chained through nested callbacks. Message captures the text of the next message box that a press
 * raises.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Controls;
using daltavik.Utility;
using Xunit;

namespace daltavik.Tests
{
    public class GrabTests
    {
        /// <summary>
        /// The page holds two movie links, an anchor and an embed, plus a link to a non-movie page;
        /// the tests expect only the two movie addresses, in page order.
        /// </summary>
        const string Page = "<html><body><a href=\"http://127.0.0.1/movies/intro.swf\">intro</a>\n"
            + "<embed src=\"http://127.0.0.1/movies/banner.swf\"><a href=\"other.html\">other</a></body></html>";

        /// <summary>
        /// The served page with its two movies (each after swfDelay ms), the main window, Grab
        /// pressed, and act run in the open Grab window. Downloads go to a fresh folder.
        /// </summary>
        static string InGrab(Action<SWFConverter, Grab> act, int swfDelay = 0)
        {
            string movies = SwfFile.TempFolder("movies");
            string downloads = SwfFile.TempFolder("downloads");
            // The trailing slash is kept: the completion message in the Download test shows this
            // folder followed by "/".
            ParamLists.DownLoadFilePath = downloads + "/";
            ParamLists.VersionType = "Trial";
            Dictionary<string, byte[]> site = new Dictionary<string, byte[]>
            {
                { "/page.html", Encoding.UTF8.GetBytes(Page) },
                { "/movies/intro.swf", File.ReadAllBytes(SwfFile.Write(Path.Combine(movies, "intro.swf"), false, 8, 550, 400, 24, 120)) },
                { "/movies/banner.swf", File.ReadAllBytes(SwfFile.Write(Path.Combine(movies, "banner.swf"), true, 10, 468, 60, 12.5, 48)) }
            };
            // Disposing the server after the UI run closes its listener, which ends its accept
            // loop.
            using (new PageServer(site, swfDelay))
            {
                Ui.Run(() =>
                {
                    SWFConverter main = new SWFConverter();
                    main.Show();
                    // Registered before the click so the handler is in place when the Grab window
                    // opens.
                    Ui.WhenOpen<Grab>(grab => act(main, grab));
                    Ui.Click(Ui.Find<ButtonControl>(main, "GrapFile_Btn"));
                    main.Close();
                });
            }
            return downloads;
        }

        /// <summary>
        /// Types address and presses Grab; then, once the fetch has ended, runs then.
        /// </summary>
        static void Fetch(Grab grab, string address, Action<string[]> then)
        {
            Ui.Find<TextBox>(grab, "txtURL").Text = address;
            Ui.Click(Ui.Find<ButtonControl>(grab, "Grap_Btn"));
            Label state = Ui.Find<Label>(grab, "DownLoadIng_Lable");
            // A Windows Forms timer ticks on the UI thread, so the checks below can read controls
            // directly while the fetch runs.
            Timer poll = new Timer { Interval = 50 };
            poll.Tick += delegate
            {
                // Both outcomes, "Download successfully" and "Download unsuccessfully", start with
                // this prefix. A label still showing an earlier result would end the poll at once,
                // so a second Fetch depends on pressing Grab first replacing that text.
                if (!state.Text.StartsWith("Download "))
                    return;
                poll.Stop();
                // The callback gets the texts of the tree's top-level nodes, which are the link
                // addresses that were found.
                then(Ui.Find<TreeView>(grab, "Swf_TreeView").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            };
            poll.Start();
        }

        static string Message(Action press)
        {
            // Stays null when the press opens no message box.
            string text = null;
            // The box is closed as soon as its text is read, so the test can go on.
            Ui.WhenOpen<ShowMessage>(box => { text = Ui.Find<Label>(box, "textBoxMessage").Text; box.Close(); });
            press();
            return text;
        }

        [Fact]
        public void Grab_lists_the_swf_links_of_a_page_and_refuses_what_it_cannot_fetch()
        {
            // Each result is kept here and asserted only after the UI run has ended.
            string empty = null, invalid = null, fetched = null, failed = null;
            string[] links = null;
            bool downloadOn = false;
            InGrab((main, grab) =>
            {
                ButtonControl grabButton = Ui.Find<ButtonControl>(grab, "Grap_Btn");
                // With the address box still empty, pressing Grab reports that an address is
                // needed.
                empty = Message(() => Ui.Click(grabButton));
                // This address is refused with an invalid-URL message rather than fetched.
                Ui.Find<TextBox>(grab, "txtURL").Text = "localhost/page.html";
                invalid = Message(() => Ui.Click(grabButton));
                // The page fetch is nested, so the missing page is tried only after the page fetch
                // has ended.
                Fetch(grab, "http://127.0.0.1/page.html", found =>
                {
                    links = found;
                    fetched = Ui.Find<Label>(grab, "DownLoadIng_Lable").Text;
                    downloadOn = Ui.Find<ButtonControl>(grab, "DownLoad_Btn").Enabled;
                    // The server answers this path with 404, so the label ends on the failure
                    // text; the callback's node list is not checked.
                    Fetch(grab, "http://127.0.0.1/missing.html", nothing =>
                    {
                        failed = Ui.Find<Label>(grab, "DownLoadIng_Lable").Text;
                        // Cancel is pressed last, after every value has been read.
                        Ui.Click(Ui.Find<ButtonControl>(grab, "Cancel_Btn"));
                    });
                });
            });
            Assert.Equal("Please input a Web address", empty);
            Assert.Equal("Invalid URL, retype please.", invalid);
            // The link to other.html is left out; only the .swf addresses appear.
            Assert.Equal(new[] { "http://127.0.0.1/movies/intro.swf", "http://127.0.0.1/movies/banner.swf" }, links);
            Assert.Equal("Download successfully", fetched);
            Assert.True(downloadOn);
            Assert.Equal("Download unsuccessfully", failed);
        }

        /// <summary>
        /// Download runs, and shows its messages, on a thread of its own: they are closed on that
        /// thread, and the window only once they are gone.
        /// </summary>
        [Fact]
        public void Download_saves_the_ticked_links_and_asks_for_one_when_none_is()
        {
            string done = null, noneTicked = null;
            // Fetch's callback runs only after the fetch ends, so both Download presses see a
            // filled tree.
            string downloads = InGrab((main, grab) => Fetch(grab, "http://127.0.0.1/page.html", links =>
            {
                TreeView tree = Ui.Find<TreeView>(grab, "Swf_TreeView");
                ButtonControl download = Ui.Find<ButtonControl>(grab, "DownLoad_Btn");
                // The first Download press, with nothing ticked, opens this box; the handler then
                // ticks a node and presses Download again from inside it.
                Ui.WhenOpen<ShowMessage>(none =>
                {
                    noneTicked = Ui.Find<Label>(none, "textBoxMessage").Text;
                    // BeginInvoke posts the close to the box's own thread rather than closing it
                    // from here.
                    none.BeginInvoke((Action)none.Close);
                    // Node 1 is the banner link, second in page order, which was written
                    // compressed.
                    tree.Nodes[1].Checked = true;
                    Ui.WhenOpen<ShowMessage>(box =>
                    {
                        done = Ui.Find<Label>(box, "textBoxMessage").Text + " " + Ui.Find<TextBox>(box, "txtFilePath").Text;
                        box.BeginInvoke((Action)box.Close);
                        // The 300 ms delay lets the message box close before Cancel closes the
                        // Grab window.
                        Timer later = new Timer { Interval = 300 };
                        later.Tick += delegate { later.Stop(); Ui.Click(Ui.Find<ButtonControl>(grab, "Cancel_Btn")); };
                        later.Start();
                    });
                    Ui.Click(download);
                });
                Ui.Click(download);
            }));
            Assert.Equal("No flash was selected, select flash to download.", noneTicked);
            Assert.Equal("Download completion " + downloads + "/", done);
            // Single fails unless exactly one file was saved, matching the one ticked node.
            string saved = Directory.GetFiles(downloads).Single();
            // Saved files are named swf followed by digits, not after the movie.
            Assert.Matches("/swf[0-9]+\\.swf$", saved);
            // The compressed signature shows that the banner's bytes were saved as served.
            Assert.Equal("CWS", Encoding.ASCII.GetString(File.ReadAllBytes(saved), 0, 3));
        }

        [Fact]
        public void Grab_pressed_again_while_downloading_leaves_the_ticked_links_to_download()
        {
            string done = null;
            // The server delays each movie request by 500 ms, so the download is still running
            // when Grab is pressed again.
            string downloads = InGrab((main, grab) => Fetch(grab, "http://127.0.0.1/page.html", links =>
            {
                TreeView tree = Ui.Find<TreeView>(grab, "Swf_TreeView");
                // Both links are ticked, so a complete download leaves two files.
                tree.Nodes[0].Checked = true;
                tree.Nodes[1].Checked = true;
                Ui.WhenOpen<ShowMessage>(box =>
                {
                    done = Ui.Find<Label>(box, "textBoxMessage").Text;
                    box.BeginInvoke((Action)box.Close);
                    Timer later = new Timer { Interval = 300 };
                    later.Tick += delegate { later.Stop(); Ui.Click(Ui.Find<ButtonControl>(grab, "Cancel_Btn")); };
                    later.Start();
                });
                Ui.Click(Ui.Find<ButtonControl>(grab, "DownLoad_Btn"));
                // The second fetch of the same page needs no checks, so its callback does nothing.
                Fetch(grab, "http://127.0.0.1/page.html", again => { });
            }), 500);
            Assert.Equal("Download completion", done);
            // Both ticked movies were saved despite the new fetch.
            Assert.Equal(2, Directory.GetFiles(downloads).Length);
        }

        [Fact]
        public void Ok_downloads_the_previewed_link_into_the_main_window()
        {
            string[] panel = null;
            bool mainBack = false;
            InGrab((main, grab) => Fetch(grab, "http://127.0.0.1/page.html", links =>
            {
                TreeView tree = Ui.Find<TreeView>(grab, "Swf_TreeView");
                // TreeView has no public way to raise a node double-click, so its protected
                // handler is invoked by reflection with node 1 (the banner) and a click count of
                // 2.
                typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(tree.Nodes[1], MouseButtons.Left, 2, 0, 0) });
                Ui.Click(Ui.Find<ButtonControl>(grab, "OK_Btn"));
                FlashMsg msg = main.objFlashMsg;
                // The panel fields read back the banner's header: version, frame count, frame rate
                // and size.
                panel = new[] { msg.VersionValue_Lable.Text, msg.TotalLengthValue_Lable.Text, msg.FrameRateValue_Lable.Text, msg.SizeValue_Lable.Text };
                // IsFlash shows that the main window now holds a movie.
                mainBack = main.Visible && main.Enabled && ParamLists.IsFlash;
            }));
            Assert.Equal(new[] { "10", "48 frame", "12.5 fps", "468 x 60 pixel" }, panel);
            Assert.True(mainBack);
        }
    }
}
