using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

// Answers the modal windows (message boxes and dialogs) that a test's action opens, so that no
// test waits on a person: each one is handed to answer, then closed if still open. A window of
// type main (the window that Application.Run shows) is answered in the same way.
static class ModalHelper
{
    public static List<string> Run(Action action, Action<Form> answer = null, Type main = null)
    {
        List<string> captions = new List<string>();
        HashSet<Form> seen = new HashSet<Form>();
        Timer timer = new Timer();
        timer.Interval = 50;
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => (f.Modal || f.GetType() == main) && !seen.Contains(f)).ToList())
            {
                seen.Add(f);
                captions.Add(f.Text);
                // Answered from the form's own queue, so that a window the answer opens is seen too.
                f.BeginInvoke((Action)(() =>
                {
                    if (answer != null)
                    {
                        answer(f);
                    }
                    if (!f.IsDisposed && f.Visible)
                    {
                        f.Close();
                    }
                }));
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Dispose();
        }
        return captions;
    }

    // A program's Main on a thread of its own, as a new process would run it, answering its
    // windows. Its Application.Exit posts a quit to the first WinForms thread, which is drained here.
    public static List<string> RunMain(Type program, string[] args, Action<Form> answer, Type main)
    {
        List<string> captions = null;
        var thread = new System.Threading.Thread(() => captions = Run(() =>
            program.GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { args }),
            answer, main));
        thread.SetApartmentState(System.Threading.ApartmentState.STA);
        thread.Start();
        thread.Join();
        Application.DoEvents();
        return captions;
    }

    public static void Click(Form form, string buttonText)
    {
        Button button = form.Controls.OfType<Button>().First(b => b.Text == buttonText);
        button.PerformClick();
    }
}
