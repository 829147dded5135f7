using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Advantech.Motion;
using UtilityControl.CommonClass;
using Xunit;

/// <summary>
/// The helpers the test classes share (through `using static TestSupport`): a window's private
/// fields and handlers, the UI pump, an axis's position and the wait for its move, the steps run
/// from the message loops and the answers to dialogs, Mono's message boxes and file dialogs.
/// </summary>
internal static class TestSupport
{
    internal const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>The field of owner's class or of one of its base classes.</summary>
    internal static T Field<T>(object owner, string name)
    {
        Type type = owner.GetType();
        while (type.GetField(name, Any) == null)
            type = type.BaseType;
        return (T)type.GetField(name, Any).GetValue(owner);
    }

    internal static object Call(object owner, string method, params object[] args) =>
        owner.GetType().GetMethod(method, Any).Invoke(owner, args);

    /// <summary>Runs an event handler as its control does (no sender, empty arguments).</summary>
    internal static void Click(object owner, string handler) => Call(owner, handler, null, EventArgs.Empty);

    internal static void Pump(int milliseconds = 50)
    {
        var clock = Stopwatch.StartNew();
        do
        {
            Application.DoEvents();
            Thread.Sleep(5);
        } while (clock.ElapsedMilliseconds < milliseconds);
    }

    internal static void PumpUntil(Func<bool> done, int milliseconds = 5000)
    {
        var clock = Stopwatch.StartNew();
        while (!done() && clock.ElapsedMilliseconds < milliseconds)
            Pump(10);
    }

    internal static double Position(Axis axis, POSITION_TYPE type = POSITION_TYPE.COMMAND_POS)
    {
        double position = 0;
        Assert.Equal(0u, axis.GetPosition(type, ref position));
        return position;
    }

    /// <summary>Waits (up to 5 s, the UI running) until the axis has ended its move: ready again or stopped by an error.</summary>
    internal static void WaitReady(Axis axis) =>
        PumpUntil(() => axis.State == AxisState.STA_AX_READY || axis.State == AxisState.STA_AX_ERROR_STOP);

    /// <summary>
    /// Runs step from this thread's message loops (modal ones and DoEvents too) until it returns
    /// true or the result is disposed: from a timer's ticks, as Mono raises Application.Idle on
    /// whichever thread idles, and none in a dialog opened within DoEvents.
    /// </summary>
    internal static IDisposable Every(Func<bool> step)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            timer.Stop();
            if (step())
                timer.Dispose();
            else
                timer.Start();
        };
        timer.Start();
        return timer;
    }

    /// <summary>
    /// Hands the first dialog (modal form) of type T to act once it is shown, and closes it after
    /// act unless act did.
    /// </summary>
    internal static IDisposable WhenShown<T>(Action<T> act) where T : Form => Every(() =>
    {
        T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
        if (form == null)
            return false;
        try
        {
            act(form);
        }
        finally
        {
            if (!form.IsDisposed && form.Visible)
                form.Close();
        }
        return true;
    });

    /// <summary>
    /// Answers the open message boxes (Mono's MessageBoxForm) of this thread as Enter would (their
    /// default button), keeping "caption: text" of each.
    /// </summary>
    internal static void CloseMessageBoxes(List<string> messages)
    {
        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible && !f.InvokeRequired).ToList())
        {
            messages.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", Any)?.GetValue(box));
            box.AcceptButton.PerformClick();
        }
    }

    /// <summary>Answers the file dialog with path if it is up (Mono's dialog: its name box and button).</summary>
    internal static bool FileDialogAnswered(FileDialog dialog, string path)
    {
        Form form = Field<Form>(dialog, "form");
        if (form == null || !form.Visible)
            return false;
        Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
        Field<Button>(dialog, "openSaveButton").PerformClick();
        return true;
    }
}
