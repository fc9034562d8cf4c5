using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace SelviTor
{
    // HTML and web: the position as a page in the desktop's browser, publishing the game or the
    // position to the publish address of the settings, the Help menu's web pages and About;
    // Windows › Arrange.
    public partial class FrmMain
    {
        // the program's web site, with the Help menu's pages
        const string HomepageMSStr = "https://www.selvitor.example/";
        // what was published last: sent again only when it changed
        string PublishedGameMSStr;
        string PublishedPositionMSStr;

        // the page of the position the board shows, in the style of the HTML-Position item: Fat
        // Bold Cyclop as the Options (SVG/HTML) say, VELLELOR-Mirror a plain XHTML diagram
        unsafe string PositionPage(bool mirrorB)
        {
            // SVG only for the Fat Bold Cyclop page with the SVG option. XHTML comes for the
            // mirror, for the XHTML option, or whenever SVG is off, so one of the two is always
            // on.
            bool svgB = !mirrorB && Option("SVG_SVG");
            bool xhtmlB = mirrorB || Option("SVG_XHTML") || !svgB;
            BoardCl* board = Module1.GetBoard(ShogiPaint);
            // kept in the field as well as shown in the page.
            HTMLSFENMSStr = Module1.GetSFEN(board);
            // "-" at the first move, where no move led to the position.
            string lastMoveMSStr = Module1.GetActualMove(Kifu) == Module1.GetFirstMove(Kifu) ? "-" : Module1.ToMSStr(&Module1.GetActualMove(Kifu)->move);
            string styleMSStr = mirrorB ? "td{width:1.6em;height:1.6em;text-align:center;border:1px solid gray}"
                : "td{width:1.8em;height:1.8em;text-align:center;font-weight:bold;font-size:160%;border:1px solid #3c2814;background:#eec878} text{font-weight:bold}";
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<!DOCTYPE html>\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\n<head><title>SelviTor - " +
                (mirrorB ? "VELLELOR-Mirror" : "Fat Bold Cyclop") + "</title>\n<style type=\"text/css\">table{border-collapse:collapse} " + styleMSStr + "</style></head>\n<body>\n" +
                Module1.HTMLPosition(board, xhtmlB, svgB) + "<p>" + lang(Module1.SideToMove(board) > 0 ? "Sente to move" : "Gote to move") + ". " +
                lang("Last move") + ": " + lastMoveMSStr + "</p>\n<p>SFEN: " + HTMLSFENMSStr + "</p>\n</body>\n</html>\n";
        }

        // an address in the desktop's browser: xdg-open (Mono's Process.Start of an address
        // alone doesn't reach it)
        static void OpenPage(string addressMSStr)
        {
            // quoted, so an address with spaces reaches xdg-open as one argument.
            Process.Start("xdg-open", "\"" + addressMSStr + "\"");
        }

        // the page into a file beside the settings, shown in the desktop's browser
        void ShowPage(string fileNameMSStr, string pageMSStr)
        {
            // one file per kind, overwritten each time.
            string file = Path.Combine(Path.GetDirectoryName(INIFileStr), fileNameMSStr);
            File.WriteAllText(file, pageMSStr, new UTF8Encoding(false));
            // as a file URI, with spaces and other special characters escaped.
            OpenPage(new Uri(file).AbsoluteUri);
        }

        private void showHTMLPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowPage("HTMLPosition.html", PositionPage(false));
        }

        void publishPosition()
        {
            ShowPage("PublishPosition.html", PositionPage(true));
        }

        // the game as USF
        unsafe string GameUSF()
        {
            myStreamWriterCl writer = new myStreamWriterCl();
            Module1.WriteUSF(Kifu, writer);
            return writer.ToString();
        }

        // a file to the publish address of the settings; false, with a message, when it can't
        bool Publish(string fileNameMSStr, string textMSStr)
        {
            // the default when the setting is missing.
            string address = IniFileCl.Read(INIFileStr, "Options", "PublishAddress", "http://127.0.0.1:8017/");
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    // plain concatenation, so the address must end in a slash; otherwise the file
                    // name joins the last path segment.
                    client.UploadString(address + fileNameMSStr, textMSStr);
                }
                return true;
            }
            catch (WebException ex)
            {
                MessageBox.Show(this, lang("Publishing failed:") + " " + address + fileNameMSStr + "\n" + ex.Message, "SelviTor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        // publishing the game or the position on and off; while it is on, the timer sends it
        // again each minute when it changed
        private void PublishGameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PublishGameToolStripMenuItem.Checked = !PublishGameToolStripMenuItem.Checked;
            // forgotten, so the next send happens even when the content hasn't changed.
            PublishedGameMSStr = null;
            // called at once, so the send doesn't wait a minute for the timer.
            publishTimer_Tick(sender, e);
        }

        private void PublishPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PublishPositionToolStripMenuItem.Checked = !PublishPositionToolStripMenuItem.Checked;
            PublishedPositionMSStr = null;
            publishTimer_Tick(sender, e);
        }

        private void publishTimer_Tick(object sender, EventArgs e)
        {
            string gameMSStr = PublishGameToolStripMenuItem.Checked ? GameUSF() : null;
            if (gameMSStr != null && gameMSStr != PublishedGameMSStr)
                PublishGameToolStripMenuItem.Checked = Publish("game.usf", PublishedGameMSStr = gameMSStr);
            string positionMSStr = PublishPositionToolStripMenuItem.Checked ? PositionPage(true) : null;
            if (positionMSStr != null && positionMSStr != PublishedPositionMSStr)
                PublishPositionToolStripMenuItem.Checked = Publish("position.html", PublishedPositionMSStr = positionMSStr);
            // the timer (60000 ms) runs only while something is published.
            publishTimer.Enabled = PublishGameToolStripMenuItem.Checked || PublishPositionToolStripMenuItem.Checked;
        }

        private void shogipediaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenPage(HomepageMSStr + "shogipedia/");
        }

        private void forumSelviTorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenPage(HomepageMSStr + "forum/selvitor/");
        }

        private void forumShogiLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenPage(HomepageMSStr + "forum/shogil/");
        }

        // the guestbook of the user's ID; IDs without one of their own have 0's
        private unsafe void guestbookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenPage(Module1.ToMSStr(Module1.UserID == 1 ? Module1.HTMLGuestbook1CStr : Module1.UserID == 4 ? Module1.HTMLGuestbook4CStr : Module1.HTMLGuestbook0CStr));
        }

        private void homepageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenPage(HomepageMSStr);
        }

        void ShowAboutBox()
        {
            MessageBox.Show(this, "SelviTor " + VersionMStr + "\n\n" + lang("A shogi program: game records with variations and comments, engines, play against them and online.") +
                "\n\n" + HomepageMSStr, lang("About"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // the visible tool windows beside the main window, in columns from its top, on the side
        // of the screen with more room; their places are kept (ManageToolWindow)
        private void arrangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Rectangle screen = Screen.FromControl(this).WorkingArea;
            // the side with more room; on a tie the windows go to the right.
            bool rightB = screen.Right - Right >= Left - screen.Left;
            // x is the column's inner edge: the left edge on the right side, the right edge on the
            // left side.
            int x = rightB ? Right : Left, y = Top, width = 0;
            foreach (Form form in new Form[] { frmControl, frmKifu, frmComment, frmKifuTags, frmObjTool, frmEngine1, frmEngine2, frmGraph, frmServer, frm2Server, frmDebug })
            {
                if (!form.Visible)
                    continue;
                // a new column only when this window would pass the screen's bottom and the column
                // already holds one, so a window taller than the screen still gets a place.
                if (y > Top && y + form.Height > screen.Bottom)
                {
                    // the next column moves by the widest window of the last one.
                    x += rightB ? width : -width;
                    y = Top;
                    width = 0;
                }
                // on the left side the window's right edge lies on x.
                form.Location = new Point(rightB ? x : x - form.Width, y);
                y += form.Height;
                width = Math.Max(width, form.Width);
            }
        }
    }
}
