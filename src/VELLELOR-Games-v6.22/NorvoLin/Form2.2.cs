using System;
using System.Windows.Forms;

namespace SelviTor
{
    public partial class FrmOptions
    {
        public FrmOptions(Form f) : this()
        {
            frmMain = f;
        }

        public void SetLanguage()
        {
            FrmMain main = (FrmMain)frmMain;
            Text = main.lang("Options");
            string[] titles = { "General", "Board", "Engine1", "Engine2", "Comment window", "Sound", "Kifu window", "Edit", "Shogi22680", "Pattern search", "Short keys", "SVG/HTML" };
            TabPage[] pages = { tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6, tabPage7, tabPage8, tabPage9, tabPage10, tabPage11, tabPage12 };
            for (int i = 0; i < pages.Length; i++)
                pages[i].Text = main.lang(titles[i]);
            tabPageLearning.Text = main.lang("Learning");
        }
    }
}
