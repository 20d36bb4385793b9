/*
 * Declares a key callback that receives the editor and key arguments.
 */
using System.Windows.Forms;
namespace Miderel.Caibian
{
    internal delegate bool KeyPressEventHandler(HtmlEditor sender, KeyEventArgs keyData);
}
