/*
 * A dialog for choosing who plays each side (human, two engines or server) and the game settings.
 * The constructor builds the controls, then calls SetShortOrFullMenu and ReadINI to fill them.
 * Radio-button, track-bar and combo-box events send each change through SetObjectsEnable. Ok
 * writes the settings with WriteSettings and sets retVal to 1; Cancel leaves them unwritten and
 * sets retVal to 0.
 */
using System;
using System.Windows.Forms;

namespace SelviTor
{
    public partial class FrmPlayMode : System.Windows.Forms.Form
    {
        private bool UseFullMenuB;
        /// <summary>
        /// 0 until Ok is pressed; the constructor sets it to 0, so closing by any path other than
        /// Ok leaves it at 0.
        /// </summary>
        public int retVal;

        public FrmPlayMode(System.Windows.Forms.Form f)
        {
            // Stays false if any constructor step throws, so the finally block disposes the
            // half-built form before the exception leaves.
            bool disposable = false;
            try
            {
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();

                frmMain = f;
                retVal = 0;

                SetShortOrFullMenu();
                ReadINI();
                disposable = true;
            }
            finally
            {
                // Calls the base Dispose directly, not the override below.
                if (!disposable) {base.Dispose(true);}
            }
        }

        #region ->Clean up any resources being used.
        private void dispose()
        {
            if (components != null) { components.Dispose(); }
        }

        #endregion

        /// <summary>
        /// Swaps the player choice and the WriteBook flag between the Sente and Gote boxes.
        /// </summary>
        private void SwitchSides()
        {
            // Both sides are read into codes before any button is set, because setting one side's
            // radio button first would overwrite the choice still needed for the other.
            int gotePlayer, sentePlayer;

            // 0 = human, 1 = engine 1, 2 = engine 2, 3 = server
            if (SenteServerBut.Checked)
            {
                sentePlayer = 3;
            }
            else if (SenteEngine1But.Checked)
            {
                sentePlayer = 1;
            }
            else if (SenteEngine2But.Checked)
            {
                sentePlayer = 2;
            }
            else
            {
                sentePlayer = 0;
            }

            if (GoteServerBut.Checked)
            {
                gotePlayer = 3;
            }
            else if (GoteEngine1But.Checked)
            {
                gotePlayer = 1;
            }
            else if (GoteEngine2But.Checked)
            {
                gotePlayer = 2;
            }
            else
            {
                gotePlayer = 0;
            }

            // Setting Checked clears the other radio buttons in the same group box and fires their
            // CheckedChanged handlers in the middle of the swap. With Sente on Engine1 and Gote on
            // Human, the codes are 1 and 0, giving Gote Engine1 and Sente Human.
            switch (sentePlayer)
            {
                case 0:
                    GoteHumanBut.Checked = true;
                    break;
                case 1:
                    GoteEngine1But.Checked = true;
                    break;
                case 2:
                    GoteEngine2But.Checked = true;
                    break;
                case 3:
                    GoteServerBut.Checked = true;
                    break;
                default:
                    break;
            }

            // If the human-versus-human check in a Human handler switched Sente to Engine1 during
            // the first switch, this switch sets Sente's final value afterward.
            switch (gotePlayer)
            {
                case 0:
                    SenteHumanBut.Checked = true;
                    break;
                case 1:
                    SenteEngine1But.Checked = true;
                    break;
                case 2:
                    SenteEngine2But.Checked = true;
                    break;
                case 3:
                    SenteServerBut.Checked = true;
                    break;
                default:
                    break;
            }

            {
                bool c = SenteWriteBookCbx.Checked;
                SenteWriteBookCbx.Checked = GoteWriteBookCbx.Checked;
                GoteWriteBookCbx.Checked = c;
            }

            SetObjectsEnable();
        }

        private void OkBut_Click(object sender, System.EventArgs e)
        {
            // The settings are written only on the Ok path, and before Close.
            retVal = 1;
            WriteSettings();
            this.Close();
        }

        private void CancelBut_Click(object sender, System.EventArgs e)
        {
            retVal = 0;
            this.Close();
        }

        /// <summary>
        /// CheckedChanged fires both on check and on uncheck, so moving from Engine1 to Engine2
        /// runs this pair twice.
        /// </summary>
        private void SenteEngine1But_CheckedChanged(object sender, System.EventArgs e)
        {
            // 先手の選択ボタン
            UpdateSentePulldownList();
            SetObjectsEnable();
        }

        private void SenteEngine2But_CheckedChanged(object sender, System.EventArgs e)
        {
            // 先手の選択ボタン
            UpdateSentePulldownList();
            SetObjectsEnable();
        }

        private void GoteEngine1But_CheckedChanged(object sender, System.EventArgs e)
        {
            // 後手の選択ボタン
            UpdateGotePulldownList();
            SetObjectsEnable();
        }

        private void GoteEngine2But_CheckedChanged(object sender, System.EventArgs e)
        {
            // 後手の選択ボタン
            UpdateGotePulldownList();
            SetObjectsEnable();
        }

        private void ShakeByoyomiCbx_CheckedChanged(object sender, System.EventArgs e)
        {
            SetObjectsEnable();
        }

        /// <summary>
        /// The Down and Center bars run from 0 to 100 and the Up bar from 0 to 500.
        /// </summary>
        private void ShakeByoyomiDown_Scroll(object sender, System.EventArgs e)
        {
            SetObjectsEnable();
        }

        private void ShakeByoyomiCenter_Scroll(object sender, System.EventArgs e)
        {
            SetObjectsEnable();
        }

        private void ShakeByoyomiUp_Scroll(object sender, System.EventArgs e)
        {
            SetObjectsEnable();
        }

        private void SenteHumanBut_CheckedChanged(object sender, System.EventArgs e)
        {
            // In both auto-analyze start types, at least one side must not be human. If Sente
            // becomes human while Gote is human, Gote is moved to Engine1.
            if (SPTAutoAnalyze.Checked || SPTAutoAnalyzeThisPosition.Checked)
            {
                if (SenteHumanBut.Checked && GoteHumanBut.Checked)
                {
                    GoteEngine1But.Checked = true;
                }
            }
            SetObjectsEnable();
        }

        private void GoteHumanBut_CheckedChanged(object sender, System.EventArgs e)
        {
            if (SPTAutoAnalyze.Checked || SPTAutoAnalyzeThisPosition.Checked)
            {
                // Mirror of the Sente rule: here Sente is moved to Engine1.
                if (SenteHumanBut.Checked && GoteHumanBut.Checked)
                {
                    SenteEngine1But.Checked = true;
                }
            }
            SetObjectsEnable();
        }

        private void SwitchSidesBut_Click(object sender, System.EventArgs e)
        {
            SwitchSides();
        }

        private void HandicapCkbx_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SetObjectsEnable();
        }

        private void FrmPlayMode_Load(object sender, System.EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block runs base.Dispose even if disposing the components throws.
                    dispose();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(false); // Safe call for un-managed only. 
            }
        }
    }
}
