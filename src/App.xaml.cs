using System;
using System.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace CustomPicker {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : System.Windows.Application {
        /// <summary>
        /// Handles every key of the calculator picker: "=" replaces the box's text with its computed
        /// value, any other key is appended to it.
        /// </summary>
        private void Calculator_Click(object sender, RoutedEventArgs e) {
            TextBox box = (TextBox)((FrameworkElement)sender).TemplatedParent;
            string key = (string)((Button)e.OriginalSource).Content;
            if (key != "=") {
                box.Text += key;
                return;
            }
            try {
                // Invariant culture, so that the result can be computed on again.
                box.Text = Convert.ToString(new DataTable().Compute(box.Text, null), CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is InvalidExpressionException || ex is ArithmeticException) {
                // An expression that does not compute leaves the text as it is.
            }
        }
    }
}
