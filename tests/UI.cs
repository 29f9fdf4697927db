using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SalesTaxMobile.Tests {
  // Starts the program as Program.Main does and plays a user's steps against its windows,
  // one step a timer tick, so that a step can answer a modal dialog that an earlier one opened.
  static class UI {
    // the stand-in for the Levy Exchange service, on a free port, where the program is pointed
    public static readonly string Root;

    static UI() {
      // Port 0 lets the system pick a free port; the probe is stopped so the service can bind it.
      TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
      probe.Start();
      int port = ((IPEndPoint)probe.LocalEndpoint).Port;
      probe.Stop();
      new LevyExchange.Service(port).Start();
      Root = "http://127.0.0.1:" + port;
      Environment.SetEnvironmentVariable("LEVYEXCHANGE_URL", Root);
      // Mono may have read the setting already, when it compiled a test that names frmMain
      frmMain.URL_ROOT = Root;
    }

    public static string Get(string pathAndQuery) {
      using (WebClient client = new WebClient()) {
        return client.DownloadString(Root + pathAndQuery);
      }
    }

    // A new account at the stand-in, paid until a year from now where asked.
    public static uint Account(bool paid) {
      // Substring(4) drops "MID=" from the reply, so "MID=1001" gives 1001.
      uint mid = uint.Parse(Get("/m.cgi?CSPID=YOUR_CSPID&Register&Email=customer%40test.example").Substring(4));
      if (paid) Get("/pay?MID=" + mid + "&Expiry=" + Expiry);
      return mid;
    }

    /// <summary>
    /// In the same form as the service and the expiry label, which tests compare with it.
    /// </summary>
    public static readonly string Expiry = DateTime.Today.AddYears(1).ToString("yyyy-MM-dd");

    // Starts the program unregistered, or with the given number in the registry; returns once all its windows are closed.
    public static void Start(uint mid, params Action[] steps) {
      // false: no error when the key is absent, so every run starts from no stored number.
      Registry.CurrentUser.DeleteSubKeyTree(frmMain.REG_ROOT, false);
      if (mid != 0) {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(frmMain.REG_ROOT)) {
          key.SetValue(frmMain.REG_KEY, mid, RegistryValueKind.DWord);
        }
      }
      Exception error = null;
      Thread thread = new Thread(() => {
        Queue<Action> queue = new Queue<Action>(steps);
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        // A step needs at least two ticks, since the open windows must stay unchanged for one tick
        // first.
        timer.Interval = 250;
        string open = null;
        timer.Tick += (s, e) => {
          // wait until the open windows have stood still for a tick: under Mono, a dialog's loop
          // can tick once more after the dialog has closed, before its caller goes on
          string now = string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.GetHashCode()));
          if (now != open) {
            open = now;
            return;
          }
          if (queue.Count == 0 || error != null) {
            // then close what is still open, the top window first, one a tick
            if (Application.OpenForms.Count > 0) Application.OpenForms[Application.OpenForms.Count - 1].Close();
            return;
          }
          // After an exception no further steps run; the windows are closed and the error is
          // thrown again after Join.
          try { queue.Dequeue()(); } catch (Exception ex) { error = ex; }
        };
        // Exceptions in event handlers that Windows Forms catches itself arrive here, not in the
        // try around the step.
        ThreadExceptionEventHandler handler = (s, e) => error = e.Exception;
        Application.ThreadException += handler;
        timer.Start();
        // Runs the program's Main on this thread; it returns once its message loop ends.
        typeof(frmMain).Assembly.EntryPoint.Invoke(null, null);
        timer.Dispose();
        Application.ThreadException -= handler;
      });
      // Windows Forms and the clipboard need a single-threaded apartment.
      thread.SetApartmentState(ApartmentState.STA);
      // en-US so that amounts read "$12.50" with a dot, as the tests expect.
      thread.CurrentCulture = new CultureInfo("en-US");
      thread.Start();
      thread.Join();
      // Capture keeps the stack trace of the failing step.
      if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
    }

    public static T Form<T>() where T : Form {
      // Single throws when none or several are open, so a step fails at once.
      return Application.OpenForms.OfType<T>().Single();
    }

    public static T Find<T>(Form form, string name) where T : Control {
      // true searches nested controls as well.
      return (T)form.Controls.Find(name, true).Single();
    }

    // Finds a menu item by the texts on the way to it, opening each menu on the way as a user does.
    public static MenuItem Item(Menu menu, params string[] path) {
      MenuItem item = null;
      foreach (string text in path) {
        if (item != null) typeof(MenuItem).GetMethod("OnPopup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { EventArgs.Empty });
        item = menu.MenuItems.Cast<MenuItem>().Single(i => i.Text == text);
        menu = item;
      }
      return item;
    }

    // Presses a key in a control: the key reaches the form first where it has KeyPreview, as a typed key does.
    public static void Key(Control control, Keys key) {
      Message m = Message.Create(control.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)key, IntPtr.Zero);
      typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { m });
    }

    // Opens a box's context menu after this step, as a right click does; its nested loop runs the next steps.
    public static void ContextMenu(TextBox box) {
      box.BeginInvoke(new Action(() => box.ContextMenu.Show(box, System.Drawing.Point.Empty)));
    }

    // Clicks an item of the open context menu and closes the menu, as a click on the item does.
    public static void ContextClick(TextBox box, string text) {
      Item(box.ContextMenu, text).PerformClick();
      typeof(ContextMenu).GetMethod("Hide", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box.ContextMenu, null);
    }

    // Clicks a menu item after this step, so that a dialog it opens doesn't hold up the steps.
    public static void Click(Form form, params string[] path) {
      MenuItem item = Item(form.Menu, path);
      // BeginInvoke lets this step return before a modal dialog starts its own loop.
      form.BeginInvoke(new Action(item.PerformClick));
    }
  }
}
