using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClickStamper.Tests
{
    /// <summary>
    /// A temporary folder and fresh settings for each test; forms made through it are disposed after it.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "ClickStamperTests", Guid.NewGuid().ToString("N"));
        private readonly List<Form> forms = new List<Form>();
        private readonly List<string> unexpected = new List<string>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private Timer guard;
        private List<string> seen;
        private Action<Form> answer;

        protected TestBase()
        {
            Directory.CreateDirectory(Folder);
            Settings.Instance = new Settings { CopyToClipboardWhenOpen = false };
        }

        public void Dispose()
        {
            guard?.Dispose();
            foreach (Form form in forms)
            {
                form.Dispose();
            }
            foreach (string file in Directory.GetFiles(Folder))
            {
                File.SetAttributes(file, FileAttributes.Normal);
            }
            Directory.Delete(Folder, true);
            Assert.Empty(unexpected);
        }

        protected string PathOf(string name)
        {
            return Path.Combine(Folder, name);
        }

        protected T Track<T>(T form) where T : Form
        {
            Guard();
            forms.Add(form);
            return form;
        }

        /// <summary>
        /// Makes MainForm as Program.Main does and shows it, which raises its Load.
        /// </summary>
        protected MainForm Show(params string[] args)
        {
            MainForm form = Track(new MainForm(args));
            form.Show();
            return form;
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Calls the control's protected On... method, as a window message would.
        /// </summary>
        protected static void Raise(Control target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
        }

        protected string SaveDateStamp(string name, Action<DateStamp> set = null)
        {
            var stamp = new DateStamp { TopText = "上", BottomText = "下" };
            set?.Invoke(stamp);
            stamp.Save(PathOf(name));
            return PathOf(name);
        }

        protected string SaveGeneralStamp(string name)
        {
            new GeneralStamp { TextBody = "株式会社\r\n見本" }.Save(PathOf(name));
            return PathOf(name);
        }

        /// <summary>
        /// Runs action while every modal form that opens is handed to answer (which sets its
        /// DialogResult) or, without one, cancelled; returns the titles of the modal forms seen.
        /// </summary>
        protected List<string> Answering(Action action, Action<Form> answer = null)
        {
            Guard();
            seen = new List<string>();
            this.answer = answer;
            try
            {
                action();
                return seen;
            }
            finally
            {
                seen = null;
                this.answer = null;
            }
        }

        /// <summary>
        /// Starts, on the test's thread, the timer that answers modal forms; one that opens
        /// outside Answering is cancelled and fails the test.
        /// </summary>
        private void Guard()
        {
            if (guard != null)
            {
                return;
            }
            guard = new Timer { Interval = 20 };
            guard.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.Modal && form.Visible && answered.Add(form))
                    {
                        (seen ?? unexpected).Add(form.Text);
                        if (answer != null)
                        {
                            answer(form);
                        }
                        else
                        {
                            form.DialogResult = DialogResult.Cancel;
                        }
                    }
                }
            };
            guard.Start();
        }

        /// <summary>
        /// Answers Mono's save file dialog with path.
        /// </summary>
        protected static void SaveAs(Form dialog, string path)
        {
            var controls = new List<Control>();
            var pending = new Queue<Control>(dialog.Controls.Cast<Control>());
            while (pending.Count > 0)
            {
                Control control = pending.Dequeue();
                controls.Add(control);
                control.Controls.Cast<Control>().ToList().ForEach(pending.Enqueue);
            }
            controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
        }

        /// <summary>
        /// The stamp as the preview shows it, on white, at its own size.
        /// </summary>
        protected static Bitmap Draw(Stamp stamp)
        {
            stamp.Refresh();
            var bmp = new Bitmap(stamp.Size.Width, stamp.Size.Height);
            stamp.DrawBitmap(ref bmp, 1, Color.White);
            return bmp;
        }

        protected static bool IsRed(Color c)
        {
            return c.R > 150 && c.G < 120 && c.B < 120;
        }

        protected static bool AnyRed(Bitmap bmp, Rectangle area)
        {
            for (int x = area.Left; x < area.Right; x++)
            {
                for (int y = area.Top; y < area.Bottom; y++)
                {
                    if (IsRed(bmp.GetPixel(x, y)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
