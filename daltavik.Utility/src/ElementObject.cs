using System.Windows.Forms;
using daltavik.Controls;

namespace daltavik.Utility
{
    /// <summary>
    /// 皮肤元素: the language and form that the skin steps work on.
    /// </summary>
    public class ElementObject
    {
        private static string currLangStr = "en_us";
        private Form activeFrm;
        private bool isChange;

        /// <summary>
        /// The language of the program, shared by every form (en_us: the designers' texts).
        /// </summary>
        public string CurrLangStr
        {
            get { return currLangStr; }
            set { currLangStr = value; }
        }

        public Form ActiveFrm
        {
            get { return activeFrm; }
            set { activeFrm = value; }
        }

        /// <summary>
        /// Whether SetConSkinProChange follows the button's ButtonState.
        /// </summary>
        public bool IsChange
        {
            get { return isChange; }
            set { isChange = value; }
        }

        /// <summary>
        /// Redraws the button with the pictures of its ButtonState: the Change set for "Change",
        /// the normal set otherwise.
        /// </summary>
        public void SetConSkinProChange(ButtonControl button)
        {
            if (isChange)
            {
                button.Invalidate();
            }
        }
    }
}
