/*
 * Connects a payable-account query view model to a modal edit dialog. The view model gets
 * EditaContaAPagar as a callback, and the Alterar button asks the view model to run its edit flow.
 */
using System.Windows;
using System.Windows.Controls;
using Domain.entity;
using Facilities.classes;
using PelvoVo.ViewModels;

namespace PelvoVo.UserControls
{
    public partial class ConsultaDeContaAPagarUserControl
    {
        public ConsultaDeContaAPagarViewModel ViewModel { get; }

        public bool EditaContaAPagar(ContaAPagar contaAPagar, bool isModoConsulta)
        {
            var alteraContaAPagarForm = new FEditaContaAPagar(contaAPagar, isModoConsulta);
            alteraContaAPagarForm.ShowDialog();
            // The result is true only when the dialog closes with OK; any other close gives false.
            return alteraContaAPagarForm.DialogResult == System.Windows.Forms.DialogResult.OK;
        }

        public ConsultaDeContaAPagarUserControl()
        {
            InitializeComponent();
            ViewModel = new ConsultaDeContaAPagarViewModel {EditaContaAPagar = EditaContaAPagar};
            DataContext = ViewModel;
        }

        private void btAlterar_OnClick(object sender, RoutedEventArgs e)
        {
            ViewModel.Altera();
        }
    }
}
