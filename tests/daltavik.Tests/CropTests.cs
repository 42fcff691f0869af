/*
 * Tests the crop window on a 550 by 400 movie, working through the preview. There the image is
 * drawn with a 10 px margin, so w and h, the preview size less 20, stand for the full frame. Crop
 * values from ParamLists are preview pixels scaled by 550 / w and 400 / h in integer steps, while
 * the watermark text boxes show preview pixels. Each drag starts with a move without the button,
 * so the part under the pointer is known before the press.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Controls;
using daltavik.Utility;
using Xunit;

namespace daltavik.Tests
{
    public class CropTests
    {
        /// <summary>
        /// A 550x400 movie in the main window, and act run with it on the program's thread.
        /// </summary>
        static void WithMovie(Action<SWFConverter> act)
        {
            // 550 by 400 is the frame that every expected crop value below is scaled to.
            string movie = SwfFile.Write(Path.Combine(SwfFile.TempFolder("movies"), "clip.swf"), false, 8, 550, 400, 24, 120);
            ParamLists.VersionType = "Trial";
            Ui.Run(() =>
            {
                SWFConverter main = new SWFConverter();
                main.Show();
                main.CreatNewFlash(movie);
                act(main);
                main.Close();
            });
        }

        /// <summary>
        /// Crop pressed, and act run in the open Crop window with its preview. The frame is
        /// larger than the preview, so the image fills the preview less a 10 px margin.
        /// </summary>
        static void InCrop(Action<SWFConverter, Crop, PictureBox> act)
        {
            WithMovie(main =>
            {
                Ui.WhenOpen<Crop>(crop =>
                {
                    PictureBox preview = Ui.Find<PictureBox>(crop, "PicShow");
                    // Paints the preview at once, before any drag or read-back.
                    preview.Refresh();
                    act(main, crop, preview);
                });
                Ui.Click(Ui.Find<ButtonControl>(main, "Crop_Btn"));
            });
        }

        /// <summary>
        /// Points at from, presses, moves to to and lets go, then the preview is drawn.
        /// </summary>
        static void Drag(PictureBox preview, int fromX, int fromY, int toX, int toY)
        {
            // The move without the button comes first so the part under the pointer is found
            // before the press.
            Ui.Mouse(preview, "OnMouseMove", MouseButtons.None, fromX, fromY);
            Ui.Mouse(preview, "OnMouseDown", MouseButtons.Left, fromX, fromY);
            Ui.Mouse(preview, "OnMouseMove", MouseButtons.Left, toX, toY);
            Ui.Mouse(preview, "OnMouseUp", MouseButtons.Left, toX, toY);
            preview.Refresh();
        }

        static int[] CropArea()
        {
            return new[] { ParamLists.CropAreaX, ParamLists.CropAreaY, ParamLists.CropAreaWidth, ParamLists.CropAreaHeight };
        }

        [Fact]
        public void The_crop_box_moves_and_resizes_within_the_image_in_frame_units()
        {
            int w = 0, h = 0;
            int[] full = null, shrunk = null, moved = null, pastEdge = null, stepped = null, locked = null, restored = null;
            InCrop((main, crop, preview) =>
            {
                // Traced with a 520 by 380 preview: w is 500 and h is 360, so the bottom-right
                // corner sits at 510,370. The first drag halves the box to 250 by 180, which reads
                // back as 250 * 550 / 500 = 275 by 180 * 400 / 360 = 200.
                w = preview.Width - 20;
                h = preview.Height - 20;
                full = CropArea();
                Drag(preview, 10 + w, 10 + h, 10 + w / 2, 10 + h / 2);
                shrunk = CropArea();
                // A drag from inside moves the box by 10,5 preview pixels, read back as 10 * 550 /
                // w and 5 * 400 / h; the size stays.
                Drag(preview, 20, 20, 30, 25);
                moved = CropArea();
                // Moving right by w would carry the box off the image, so the move is refused and
                // the area stays as it was.
                Drag(preview, 30, 30, 30 + w, 30);
                pastEdge = CropArea();
                // The X stepper moves the box one preview pixel left, from 10 to 9.
                Ui.Click(Ui.Find<ButtonControl>(crop, "CropXDown_Btn"));
                preview.Refresh();
                stepped = CropArea();
                // With the ratio lock on, the box's right edge sits at 10 margin + 9 + w/2 and its
                // side handle at height 15 + h/4. Dragging it 20 px left narrows the box to w/2 -
                // 20 and resets the height from the locked ratio.
                Ui.Click(Ui.Find<ButtonControl>(crop, "SuoDing_Btn"));
                int right = 19 + w / 2, middle = 15 + h / 4;
                Drag(preview, right, middle, right - 20, middle);
                locked = CropArea();
                Ui.Click(Ui.Find<ButtonControl>(crop, "FullArea_Btn"));
                preview.Refresh();
                restored = CropArea();
                Ui.Click(Ui.Find<ButtonControl>(crop, "Cancel_Btn"));
            });
            Assert.Equal(new[] { 0, 0, 550, 400 }, full);
            // Halving happens in preview pixels before scaling, so the integer division by 2 comes
            // first.
            Assert.Equal(new[] { 0, 0, w / 2 * 550 / w, h / 2 * 400 / h }, shrunk);
            Assert.Equal(new[] { 10 * 550 / w, 5 * 400 / h, shrunk[2], shrunk[3] }, moved);
            Assert.Equal(moved, pastEdge);
            Assert.Equal(new[] { 9 * 550 / w, moved[1], moved[2], moved[3] }, stepped);
            int lockedWidth = w / 2 - 20;
            Assert.Equal(lockedWidth * 550 / w, locked[2]);
            // The height follows round(width / ratio) in preview pixels, with the ratio taken from
            // the halved box, and is then scaled by 400 / h.
            Assert.Equal((int)Math.Round(lockedWidth / ((double)(w / 2) / (h / 2))) * 400 / h, locked[3]);
            Assert.Equal(full, restored);
        }

        [Fact]
        public void The_watermark_stays_in_the_crop_box_and_ok_hands_it_to_the_player()
        {
            string logo = Path.Combine(SwfFile.TempFolder("logo"), "logo.png");
            using (Bitmap picture = new Bitmap(64, 64))
                picture.Save(logo, System.Drawing.Imaging.ImageFormat.Png);
            int w = 0;
            string[] box = null, afterStep = null, afterPush = null;
            float alpha = 0;
            InCrop((main, crop, preview) =>
            {
                w = preview.Width - 20;
                Ui.Click(Ui.Find<ButtonControl>(crop, "AddWaterMark_Btn"));
                Ui.ChooseFile(logo);
                Ui.Click(Ui.Find<ButtonControl>(crop, "Improt_Btn"));
                preview.Refresh();
                box = Watermark(crop);
                CSharpWin.TrackBarEx transparency = Ui.Find<CSharpWin.TrackBarEx>(crop, "Trans_trackBarEx");
                // Setting Value does not raise Scroll, so OnScroll is invoked by reflection for
                // the window to read the new transparency; 128 must come out as 128 / 255 and as
                // logo_alpha 128.
                transparency.Value = 128;
                typeof(TrackBar).GetMethod("OnScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(transparency, new object[] { EventArgs.Empty });
                alpha = ParamLists.ImageWaterMarkTrans;
                // Moves the watermark 20 px right in preview pixels, from 0 to 20; the following
                // push by w past the edge is refused.
                Drag(preview, 40, 40, 60, 40);
                afterStep = Watermark(crop);
                Drag(preview, 60, 40, 60 + w, 40);
                afterPush = Watermark(crop);
                Ui.Click(Ui.Find<ButtonControl>(crop, "OK_Btn"));
            });
            Assert.Equal(new[] { logo, "0", "0", "80", "80" }, box);
            Assert.Equal(128 / 255f, alpha);
            Assert.Equal(new[] { logo, "20", "0", "80", "80" }, afterStep);
            Assert.Equal(afterStep, afterPush);
            XSwfPlayerforWin.FLASHPLAYERPARAMS player = ParamLists.flashplayerParams;
            // OK hands the crop area, still the full frame, to the player, along with the
            // watermark switched on and its x and width scaled by 550 / w.
            Assert.Equal(new[] { 0, 0, 550, 400 }, new[] { player.crop_x, player.crop_y, player.crop_width, player.crop_height });
            Assert.Equal(new[] { 1, 128, 20 * 550 / w, 80 * 550 / w }, new[] { player.logo_deal, player.logo_alpha, player.logo_x, player.logo_width });
            Assert.Equal(logo, player.logo_file);
        }

        [Fact]
        public void The_size_steppers_shrink_boxes_at_an_edge_and_the_watermarks_wait_for_its_file()
        {
            string logo = Path.Combine(SwfFile.TempFolder("logo"), "logo.png");
            using (Bitmap picture = new Bitmap(64, 64))
                picture.Save(logo, System.Drawing.Imaging.ImageFormat.Png);
            int w = 0, h = 0;
            int[] narrowed = null;
            bool offWithoutFile = false, onWithFile = false;
            string[] shrunk = null;
            InCrop((main, crop, preview) =>
            {
                w = preview.Width - 20;
                h = preview.Height - 20;
                // At full size each stepper shrinks the box by one preview pixel, read back as (w
                // - 1) * 550 / w and (h - 1) * 400 / h.
                Ui.Click(Ui.Find<ButtonControl>(crop, "CropWDown_Btn"));
                Ui.Click(Ui.Find<ButtonControl>(crop, "CropHDown_Btn"));
                preview.Refresh();
                narrowed = CropArea();
                ButtonControl widthDown = Ui.Find<ButtonControl>(crop, "WaterWDown_Btn");
                ButtonControl ratioLock = Ui.Find<ButtonControl>(crop, "SuoDingWater_Btn");
                Ui.Click(Ui.Find<ButtonControl>(crop, "AddWaterMark_Btn"));
                // The watermark's width stepper and ratio lock must stay disabled until a file is
                // imported.
                offWithoutFile = !widthDown.Enabled && !ratioLock.Enabled;
                Ui.ChooseFile(logo);
                Ui.Click(Ui.Find<ButtonControl>(crop, "Improt_Btn"));
                onWithFile = widthDown.Enabled && ratioLock.Enabled;
                preview.Refresh();
                // The crop box's corner onto the watermark's: both touch its right and bottom edges.
                Drag(preview, 9 + w, 9 + h, 90, 90);
                // With the watermark's right and bottom edges on the crop box's, the two steppers
                // shrink it to 79 by 79.
                Ui.Click(widthDown);
                Ui.Click(Ui.Find<ButtonControl>(crop, "WaterHDown_Btn"));
                preview.Refresh();
                shrunk = Watermark(crop);
                Ui.Click(Ui.Find<ButtonControl>(crop, "Cancel_Btn"));
            });
            Assert.Equal(new[] { 0, 0, (w - 1) * 550 / w, (h - 1) * 400 / h }, narrowed);
            Assert.True(offWithoutFile);
            Assert.True(onWithFile);
            Assert.Equal(new[] { logo, "0", "0", "79", "79" }, shrunk);
        }

        static string[] Watermark(Crop crop)
        {
            return new[] { Ui.Find<TextBox>(crop, "txtWaterMark").Text, Ui.Find<TextBox>(crop, "txtWaterMarkX").Text, Ui.Find<TextBox>(crop, "txtWaterMarkY").Text,
                Ui.Find<TextBox>(crop, "txtWaterMarkWidth").Text, Ui.Find<TextBox>(crop, "txtWaterMarkHeight").Text };
        }

        [Fact]
        public void Ok_without_a_watermark_and_cancel_with_an_unconfirmed_one()
        {
            string logo = Path.Combine(SwfFile.TempFolder("logo"), "logo.png");
            using (Bitmap picture = new Bitmap(64, 64))
                picture.Save(logo, System.Drawing.Imaging.ImageFormat.Png);
            int[] cropped = null, afterCancel = null;
            int logoDeal = -1, w = 0, h = 0;
            bool mainBack = false;
            // A non-empty start value, so the empty string expected below can only come from the
            // read after Cancel.
            string pathAfterCancel = "unset";
            WithMovie(main =>
            {
                Ui.WhenOpen<Crop>(crop =>
                {
                    PictureBox preview = Ui.Find<PictureBox>(crop, "PicShow");
                    w = preview.Width - 20;
                    h = preview.Height - 20;
                    // The crop box is halved and confirmed with OK, with no watermark added.
                    Drag(preview, 10 + w, 10 + h, 10 + w / 2, 10 + h / 2);
                    Ui.Click(Ui.Find<ButtonControl>(crop, "OK_Btn"));
                });
                Ui.Click(Ui.Find<ButtonControl>(main, "Crop_Btn"));
                // Read after the Crop window has closed and the main window is back.
                XSwfPlayerforWin.FLASHPLAYERPARAMS player = ParamLists.flashplayerParams;
                cropped = new[] { player.crop_x, player.crop_y, player.crop_width, player.crop_height };
                logoDeal = player.logo_deal;
                mainBack = main.Visible && main.Enabled && ParamLists.IsFlash;
                Ui.WhenOpen<Crop>(crop =>
                {
                    Ui.Click(Ui.Find<ButtonControl>(crop, "AddWaterMark_Btn"));
                    Ui.ChooseFile(logo);
                    Ui.Click(Ui.Find<ButtonControl>(crop, "Improt_Btn"));
                    // The imported watermark is never confirmed: Cancel comes straight after
                    // import, and the crop area must read as the full frame and the watermark path
                    // as empty.
                    Ui.Click(Ui.Find<ButtonControl>(crop, "Cancel_Btn"));
                    Ui.Find<PictureBox>(crop, "PicShow").Refresh();
                    afterCancel = CropArea();
                    pathAfterCancel = ParamLists.ImageWaterMarkPath;
                });
                Ui.Click(Ui.Find<ButtonControl>(main, "Crop_Btn"));
            });
            Assert.Equal(new[] { 0, 0, w / 2 * 550 / w, h / 2 * 400 / h }, cropped);
            // OK without a watermark must hand logo_deal 0 to the player.
            Assert.Equal(0, logoDeal);
            Assert.True(mainBack);
            Assert.Equal(new[] { 0, 0, 550, 400 }, afterCancel);
            Assert.Equal("", pathAfterCancel);
        }
    }
}
