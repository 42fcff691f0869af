/*
 * Borderless panel that shows Flash properties: version, total frames, frame rate and size. Its
 * color matches TransparencyKey, so the form background is see-through. The constructor applies
 * language and layout through Fun, then moves every label onto MainImg.
 */
using System;
using System.Windows.Forms;
using daltavik.Controls;
using daltavik.Utility;

namespace daltavik.client
{
    public partial class FlashMsg : Form
    {
        public FlashMsg()
        {
            InitializeComponent();
            Fun.SetRangFrm(this);
            ElementObject eo = new ElementObject();
            eo.CurrLangStr = "en_us";
            eo.ActiveFrm = this;
            Fun.ChangLang(this, "");

            // Reparenting onto MainImg makes the labels' transparent backgrounds show the image.
            FlashProPerties_Label.Parent = MainImg;
            Version_Lable.Parent = MainImg;
            VersionValue_Lable.Parent = MainImg;
            TotalLength_Lable.Parent = MainImg;
            TotalLengthValue_Lable.Parent = MainImg;
            FrameRate_Lable.Parent = MainImg;
            FrameRateValue_Lable.Parent = MainImg;
            FlashProPerties_Label.Parent = MainImg;
            Size_Lable.Parent = MainImg;
            SizeValue_Lable.Parent = MainImg;
        }

        private void Split_timer_Tick(object sender, EventArgs e)
        {
        }

        private void FlashMsg_Load(object sender, EventArgs e)
        {

        }
    }
}
