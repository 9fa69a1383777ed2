using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Opens a form of the program and drives it the way a user would: its own controls and its own
/// event handlers. Message boxes are answered (Yes) and their texts kept in Messages.
/// </summary>
public class FormDriver : IDisposable
{
    public readonly Form Form;
    public readonly List<string> Messages = new List<string>();
    private readonly Timer answerer = new Timer();

    public FormDriver(Form form)
    {
        Form = form;
        answerer.Interval = 20;
        answerer.Tick += delegate
        {
            foreach (Form open in new List<Form>(Application.OpenForms.Cast()))
            {
                FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(open));
                    open.DialogResult = DialogResult.Yes;
                    open.Close();
                }
            }
        };
        answerer.Start();
        form.Show();
        Application.DoEvents();
    }

    public T Control<T>(string name)
    {
        FieldInfo field = Form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
        if (field == null)
        {
            throw new ArgumentException(Form.GetType().Name + " has no control " + name);
        }
        return (T)field.GetValue(Form);
    }

    /// <summary>Clicks a control of the form as a user would: the handlers wired to it run.</summary>
    public void Click(string control)
    {
        Raise(control, "Click", EventArgs.Empty);
    }

    /// <summary>Raises an event of a control (the form itself when named "this") through the
    /// control's own On... method, so only the handlers wired to that event run.</summary>
    public void Raise(string control, string name, EventArgs args)
    {
        object target = control == "this" ? Form : Control<object>(control);
        if (name == "Click" && target is Button)
        {
            ((Button)target).PerformClick();
        }
        else
        {
            target.GetType().GetMethod("On" + name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new[] { args.GetType() }, null).Invoke(target, new object[] { args });
        }
        Application.DoEvents();
    }

    public void Dispose()
    {
        answerer.Stop();
        Form.Close();
        Form.Dispose();
    }
}

static class OpenFormsExtension
{
    public static IEnumerable<Form> Cast(this FormCollection forms)
    {
        foreach (Form form in forms)
        {
            yield return form;
        }
    }
}
