// Stand-in for Microsoft Outlook: a plain stand-in for the mail program. A new mail holds its
// sender, recipients, subject and body; Display "opens" it, which here writes it as an .eml file
// into the temporary folder (MailFolder) and reports it sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Outlook
{
    public class OutlookApplication
    {
        /// <summary>Where displayed mails are written; the temporary folder unless set.</summary>
        public static string MailFolder { get; set; }

        public MailItem CreateMail(string from)
        {
            return new MailItem(from);
        }
    }

    public class MailItem
    {
        internal MailItem(string from)
        {
            From = from;
            Bcc = new List<string>();
        }

        public string From { get; private set; }
        public List<string> Bcc { get; private set; }
        public string Subject { get; set; }
        public string Body { get; set; }

        /// <summary>The file the mail was written to, once displayed.</summary>
        public string FileName { get; private set; }

        /// <summary>Raised when the mail has been sent.</summary>
        public event EventHandler Sent;

        public void Display()
        {
            var folder = OutlookApplication.MailFolder ?? Path.GetTempPath();
            Directory.CreateDirectory(folder);
            FileName = Path.Combine(folder, "mail-" + Guid.NewGuid().ToString("N") + ".eml");
            var text = new StringBuilder();
            text.AppendLine("From: " + From);
            text.AppendLine("Bcc: " + string.Join(", ", Bcc.Distinct()));
            text.AppendLine("Subject: " + Subject);
            text.AppendLine();
            text.AppendLine(Body);
            File.WriteAllText(FileName, text.ToString());
            var handler = Sent;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
