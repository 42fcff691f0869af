using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace daltavik.Utility
{
    /// <summary>
    /// 皮肤与语言的公共方法
    /// </summary>
    public static class Fun
    {
        /// <summary>
        /// The skin step: MainImg, the form's background picture that the controls are moved
        /// onto, is laid over the whole client area and shown. The skin's art is missing, so its
        /// picture is a blank face of the form's colour.
        /// </summary>
        public static void SetRangFrm(Form form)
        {
            Control[] found = form.Controls.Find("MainImg", false);
            if (found.Length == 0)
                return;
            PictureBox mainImg = (PictureBox)found[0];
            mainImg.Bounds = form.ClientRectangle;
            Bitmap face = new Bitmap(form.ClientSize.Width, form.ClientSize.Height);
            Graphics g = Graphics.FromImage(face);
            g.Clear(SystemColors.Control);
            g.Dispose();
            mainImg.Image = face;
            mainImg.Visible = true;
            mainImg.SendToBack();
            form.VisibleChanged -= EndHiddenDialog;
            form.VisibleChanged += EndHiddenDialog;
        }

        /// <summary>
        /// A modal form that hides itself ends its dialog, and the windows that the dialog
        /// disabled are usable again, as on .NET. Mono gives them back only when the dialog is
        /// closed, so here they are enabled from its own list of them (a Mono field; .NET has none).
        /// </summary>
        private static void EndHiddenDialog(object sender, System.EventArgs e)
        {
            Form form = (Form)sender;
            FieldInfo field = typeof(Form).GetField("disabled_by_showdialog", BindingFlags.NonPublic | BindingFlags.Instance);
            if (form.Visible || !form.Modal || field == null)
                return;
            ArrayList disabled = (ArrayList)field.GetValue(form);
            foreach (Form other in disabled)
                other.Enabled = true;
            disabled.Clear();
        }

        /// <summary>
        /// Puts the form's captions in the language lang, or in ElementObject.CurrLangStr when
        /// lang is empty. Only en_us ships, the language the designers wrote, so the captions
        /// stand as they are.
        /// </summary>
        public static void ChangLang(Form form, string lang)
        {
        }

        /// <summary>
        /// The name the skin editor knows the right-clicked control by: its own name, or for
        /// the caption of a ButtonControl the button's name.
        /// </summary>
        public static void getControlInfo(string type, object sender, out string name)
        {
            Control control = (Control)sender;
            if (type == "Label" && control.Parent is daltavik.Controls.ButtonControl)
                control = control.Parent;
            name = control.Name;
        }
    }
}
