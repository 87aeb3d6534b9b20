// Stand-in for the UI framework's base form: the plain Windows Forms dialogs behind the IView
// members that show attached documents and the cost centre choice.
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.selectable;
using static Facilities.Caches.Cache;
using WebserviceClients;
using WebserviceClients.Rest;

namespace IxsaVan.generico
{
    public partial class GenericForm
    {
        public CentroDeCustoDTO SelecionaCentroDeCusto()
        {
            var itens = CentroDeCustoCache.CentrosDeCustoAtivos.Select(c => new SelectableItem(false, c.Id, c.Nome, c));
            return SelecionaItem("Selecione o centro de custos", itens)?.Item as CentroDeCustoDTO;
        }

        /// <summary>A plain dialog with a caption and a read-only grid of the rows.</summary>
        protected DialogResult MostraLista(string titulo, string texto, object linhas)
        {
            using (var form = new Form { Text = titulo, Width = 700, Height = 400, StartPosition = FormStartPosition.CenterParent })
            {
                var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = linhas };
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(grid);
                form.Controls.Add(new Label { Text = texto, Dock = DockStyle.Top, AutoSize = false, Height = 24 });
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                return form.ShowDialog(this);
            }
        }
    }
}
