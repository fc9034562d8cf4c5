using System;
using System.Drawing;
using System.Windows.Forms;

// Placeholders for members that a later issue owns (DESIGN §8). Nothing here is done.

internal unsafe partial class Module1
{
    // J15 Play mode, J16 Online play
    internal static void WMSetNextGameIndex(Prog2Cl* b, sbyte* index) { throw new NotImplementedException(); }
    internal static void asja(Prog2Cl* b) { throw new NotImplementedException(); }
}

namespace SelviTor
{
    // J17 Puzzles
    public partial class FrmMain
    {
        private void tsumeSearchTimer_Tick(object sender, EventArgs e) { throw new NotImplementedException(); }
    }

    // J16 Online play
    public partial class FrmServer
    {
        void Logout() { throw new NotImplementedException(); }
        void PlayModeLeave() { throw new NotImplementedException(); }
        public void LeaveAutomode() { throw new NotImplementedException(); }
        private void StartBut_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void SendBut_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void CommandTXT_TextChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void CommandTXT_KeyDown(object sender, KeyEventArgs e) { throw new NotImplementedException(); }
        private void timer1_Tick(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void WhoBut_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void ListBut_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void ShowBut_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void WhoLB_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void MonitorBut_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void ChallengeBut_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void WHOtimer_Tick(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) { throw new NotImplementedException(); }
        private void WatchersBut_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void SimulateBut_Click(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void webBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) { throw new NotImplementedException(); }
    }

}
