/*
 * Content control whose look comes entirely from the default template keyed to its type.
 */
using System.Windows.Controls;
using System.Windows;


namespace Elvarex.Silverlight.Controls.WindowControls {
    public class WindowFrame : ContentControl {
        public WindowFrame() {
            DefaultStyleKey = typeof (WindowFrame);
        }
    }
}
