using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Miderel.Tests
{
    /// <summary>
    /// Drives forms and controls as a person would, without showing them: reaches their private
    /// fields and handlers (also those of a base class), and answers the modal boxes they open.
    /// </summary>
    internal static class FormDriver
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

        internal static object Call(object pTarget, string pMethod, params object[] pArgs)
        {
            for (Type t = pTarget.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(pMethod, All);
                if (m != null)
                {
                    return m.Invoke(pTarget, pArgs);
                }
            }
            throw new MissingMethodException(pTarget.GetType().Name, pMethod);
        }

        internal static T Field<T>(object pTarget, string pName)
        {
            for (Type t = pTarget.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(pName, All);
                if (f != null)
                {
                    return (T)f.GetValue(pTarget);
                }
            }
            throw new MissingFieldException(pTarget.GetType().Name, pName);
        }

        /// <summary>
        /// Runs a handler such as btnOk_Click as its button would.
        /// </summary>
        internal static void Click(object pTarget, string pHandler)
        {
            Call(pTarget, pHandler, null, EventArgs.Empty);
        }

        internal static void ClickOk(object pForm)
        {
            Click(pForm, "btnOk_Click");
        }

        /// <summary>
        /// Runs pAction while a timer closes every message box it shows (closing one is not Yes),
        /// and returns their messages.
        /// </summary>
        internal static string WithMessageBoxesClosed(Action pAction)
        {
            return WithDialogsAnswered(pAction, null);
        }

        /// <summary>
        /// The same, but each box is answered with its default button (OK, or Yes to a question).
        /// </summary>
        internal static string WithMessageBoxesAnsweredYes(Action pAction)
        {
            return Answer(pAction, null, true);
        }

        /// <summary>
        /// The same as WithMessageBoxesClosed, and pAnswer gets each other modal dialog that opens
        /// meanwhile.
        /// </summary>
        internal static string WithDialogsAnswered(Action pAction, Action<Form> pAnswer)
        {
            return Answer(pAction, pAnswer, false);
        }

        private static string Answer(Action pAction, Action<Form> pAnswer, bool pYes)
        {
            string texts = "";
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (pAnswer != null && f.Modal && !f.GetType().Name.Contains("MessageBox"))
                    {
                        pAnswer(f);
                    }
                    else if (f.GetType().Name.Contains("MessageBox"))
                    {
                        // Mono's box draws its message itself: it is kept in a field, not a control.
                        texts += Field<string>(f, "msgbox_text") + "\n";
                        if (pYes)
                        {
                            f.AcceptButton.PerformClick();
                        }
                        else
                        {
                            f.Close();
                        }
                    }
                }
            };
            timer.Start();
            try
            {
                pAction();
            }
            finally
            {
                timer.Stop();
            }
            return texts;
        }
    }
}
