using System.Windows.Forms;

namespace daltavik.client
{
    /// <summary>
    /// 选择输出格式窗体: holds Option's profile picture, label and encoder lists, which
    /// Option.CreateProfile hands over.
    /// </summary>
    public class SelectProFile : Form
    {
        public PictureBox ProfileMsg_Pic;
        public Label ProfileMsg_Lable;
        public ComboBox cbAudioBitRate;
        public ComboBox cbAudioChannel;
        public ComboBox cbAudioEncoder;
        public ComboBox cbAudioSamleRate;
        public ComboBox cbVideoBitRate;
        public ComboBox cbVideoEncoder;
        public ComboBox cbVideoFrameRate;
        public ComboBox cbVideoResolution;
    }
}
