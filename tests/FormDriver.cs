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
        return (T)Form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(Form);
    }

    public void Click(string handler)
    {
        Call(handler, this, EventArgs.Empty);
    }

    public void Call(string handler, params object[] args)
    {
        Form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(Form, args);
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
