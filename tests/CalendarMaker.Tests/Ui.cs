using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CalendarMaker;

/// <summary>
/// Drives the real main window as a user would. Every window's ad loader reaches a config served
/// here on loopback through the proxy setting, so no test goes out to the vendor's address.
/// </summary>
static class Ui
{
    public const string AdsOff = "<config><enabled>0</enabled></config>";
    public static string AdConfig = AdsOff;
    static TcpListener server = new TcpListener(IPAddress.Loopback, 0);

    static Ui()
    {
        server.Start();
        new Thread(Serve) { IsBackground = true }.Start();
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port);
    }

    static void Serve()
    {
        while (true)
        {
            using (TcpClient client = server.AcceptTcpClient())
            {
                NetworkStream stream = client.GetStream();
                StreamReader request = new StreamReader(stream);
                while (!string.IsNullOrEmpty(request.ReadLine())) { }
                byte[] body = Encoding.UTF8.GetBytes(AdConfig);
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + body.Length + "\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }
    }

    /// <summary>A new empty folder, made the current directory the program starts in.</summary>
    public static string NewFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "calendar-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Directory.SetCurrentDirectory(dir);
        return dir;
    }

    /// <summary>
    /// Shows the main window as Program.Main does, then waits for the ad loader's last call back
    /// into it (linkad2 hidden, or given its title), so that closing the window cannot cut it off.
    /// linkad2 is marked before the window shows, since Show may already run the loader's calls.
    /// </summary>
    public static MainForm Open()
    {
        MainForm form = new MainForm();
        LinkLabel ad2 = Find<LinkLabel>(form, "linkad2");
        ad2.Text = "";
        ad2.Visible = true;
        form.Show();
        for (int i = 0; i < 1000 && ad2.Visible && ad2.Text == ""; i++)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return form;
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).Single();
    }

    /// <summary>Clicks a link label the way the control reports a mouse click.</summary>
    public static void Click(LinkLabel link)
    {
        typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
    }

    /// <summary>Runs act on the next modal dialog once it is up, from inside its modal loop.</summary>
    public static void OnDialog(Action<Form> act)
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        int open = Application.OpenForms.Count;
        timer.Tick += delegate
        {
            if (Application.OpenForms.Count <= open) return;
            timer.Dispose();
            act(Application.OpenForms[Application.OpenForms.Count - 1]);
        };
        timer.Start();
    }

    /// <summary>Leaves a text box with text typed into it, so its Leave handler runs.</summary>
    public static void Type(TextBox box, string text, Control next)
    {
        box.Focus();
        box.Text = text;
        next.Focus();
        Application.DoEvents();
    }
}
