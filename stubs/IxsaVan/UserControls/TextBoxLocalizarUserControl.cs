// Stand-in for the UI framework's search box (WPF): a text box that hands what is typed to its
// view model's TextToSearch.
using System.Windows.Controls;
using IxsaVan.Interfaces;

namespace IxsaVan.UserControls
{
    public class TextBoxLocalizarUserControl : UserControl
    {
        private readonly TextBox textBox = new TextBox { MinWidth = 200 };

        public TextBoxLocalizarUserControl()
        {
            Content = textBox;
            textBox.TextChanged += (s, e) =>
            {
                if (ViewModel != null)
                    ViewModel.TextToSearch = textBox.Text;
            };
        }

        public ISearchable ViewModel { get; set; }

        public string Text
        {
            get => textBox.Text;
            set => textBox.Text = value;
        }
    }
}
