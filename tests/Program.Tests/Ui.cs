using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs window code as the program does, on one STA thread with a message loop. Message boxes that
/// the code shows are read ("caption|text") and closed.
/// </summary>
internal static class Ui
{
    public static readonly List<string> Messages = new List<string>();
    private static SynchronizationContext context;

    static Ui()
    {
        // The program keeps its keys under the user's configuration folder: tests use their own.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "program-tests-config"));
        // The thread touches no static member of this class before the constructor has finished.
        var ready = new TaskCompletionSource<SynchronizationContext>();
        var thread = new Thread(() =>
        {
            try
            {
                var windows = new WindowsFormsSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(windows);
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => CloseMessageBoxes();
                timer.Start();
                ready.SetResult(windows);
            }
            catch (Exception ex)
            {
                // Without a display, say, the tests fail at once rather than wait here for ever.
                ready.SetException(ex);
                return;
            }
            Application.Run();
        }) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        context = ready.Task.Result;
    }

    /// <summary>
    /// Runs body on the window thread and waits for it; an exception it throws is thrown here.
    /// </summary>
    public static void Run(Func<Task> body, int timeoutSeconds = 60)
    {
        var done = new TaskCompletionSource<bool>();
        context.Post(async _ =>
        {
            try
            {
                await body();
                done.SetResult(true);
            }
            catch (Exception ex)
            {
                done.SetException(ex);
            }
        }, null);
        if (!done.Task.Wait(TimeSpan.FromSeconds(timeoutSeconds)))
        {
            throw new TimeoutException();
        }
    }

    /// <summary>
    /// Waits on the window thread, letting it run, until condition holds.
    /// </summary>
    public static async Task Until(Func<bool> condition, int timeoutSeconds = 30)
    {
        DateTime end = DateTime.Now.AddSeconds(timeoutSeconds);
        while (!condition())
        {
            if (DateTime.Now > end)
            {
                throw new TimeoutException();
            }
            await Task.Delay(50);
        }
    }

    public static T Get<T>(object target, string field)
    {
        return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    public static void Set(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }

    public static object Call(object target, string method, params object[] args)
    {
        try
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Array.ConvertAll(args, a => a.GetType()), null).Invoke(target, args);
        }
        catch (TargetInvocationException ex)
        {
            ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            throw;
        }
    }

    private static void CloseMessageBoxes()
    {
        foreach (Form form in Application.OpenForms.OfType<Form>().ToList())
        {
            if (form.GetType().Name == "MessageBoxForm" && form.Visible)
            {
                lock (Messages)
                {
                    Messages.Add(form.Text + "|" + Get<string>(form, "msgbox_text"));
                }
                form.Close();
            }
        }
    }
}
