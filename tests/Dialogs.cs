using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmugMugToLiveWriter.Tests
{
    /// <summary>
    /// Answers the dialogs that open while a test runs, as a user would: a Windows Forms timer hands
    /// each form that comes on top to the next answer, and closes message boxes. Log lists each
    /// form's type name or each message's text, in order. Whatever is still open after 30 s is closed.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<String> Log = new List<String>();
        readonly Queue<Action<Form>> answers;
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 50 };
        readonly DateTime deadline = DateTime.Now.AddSeconds(30);

        public Dialogs(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            if (DateTime.Now > deadline) open.ForEach(f => f.Close());
            Form top = open.LastOrDefault();
            if (top == null || !answered.Add(top)) return;
            top.VisibleChanged += (s, a) => { if (!top.Visible) answered.Remove(top); };
            FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (text != null)
            {
                Log.Add((String)text.GetValue(top));
                top.Close();
                return;
            }
            Log.Add(top.GetType().Name);
            Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : f => f.Close();
            top.BeginInvoke(answer, top);
        }

        public void Dispose()
        {
            timer.Dispose();
        }

        public static T Find<T>(Form form, String name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, String button)
        {
            Find<Button>(form, button).PerformClick();
        }
    }
}
