/*
 * A modal filter dialog that lets the user tick companies from the company cache and returns their
 * ids. The constructor stores the incoming ids, Load builds one SelectableItem per cached company
 * with those ids pre-ticked, and the grid shows that list. The search box and the cell click work
 * on the grid rows, while Apply reads the ticks back from the list, saves them as a preference and
 * closes with OK.
 */
using Domain.selectable;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace PelvoVo
{
    public partial class FFiltroRelatorioDeContasAPagarEReceber : GRBase.generico.GenericFormModal
    {
        /// <summary>
        /// Backing list for the grid rows; Apply reads the ticks from here, not from the grid
        /// cells.
        /// </summary>
        private readonly SelectableList opcoes = new SelectableList();
        private List<int> ok;

        public List<int> IdsSelecionados
        {
            get { return ok; }
            private set
            {
                if (Equals(ok, value))
                {
                    return;
                }

                ok = value;
                NotifyPropertyChanged("IdsSelecionados");
            }
        }

        public FFiltroRelatorioDeContasAPagarEReceber(List<int> idsSelecionados)
        {
            InitializeComponent();

            this.Icon = Icon.FromHandle(GRBase.Properties.Resources.filtro.GetHicon());
            // Must be set before Load runs, because carregaEmpresas checks each company id against
            // this list; for example, ids {2, 5} start companies 2 and 5 ticked.
            this.IdsSelecionados = idsSelecionados;
        }

        private void inicializa()
        {
            this.carregaEmpresas();
            // Runs after carregaEmpresas returns, so the grid ends bound to opcoes even if loading
            // threw.
            gridEmpresas.DataSource = opcoes;
        }

        private void carregaEmpresas()
        {
            try
            {
                this.showWaitCursor();

                var empresas = Facilities.Caches.Cache.EmpresaCache.Empresas;

                foreach (var empresa in empresas)
                {
                    this.opcoes.Add(new SelectableItem(this.IdsSelecionados.Contains(empresa.Id), empresa.Id, empresa.Nome));
                }

                gridEmpresas.DataSource = empresas;
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        private void FFiltroRelatorioDeContasAPagarEReceber_Load(object sender, EventArgs e)
        {
            inicializa();
        }

        private void btAplicarFiltros_Click(object sender, EventArgs e)
        {
            this.IdsSelecionados = this.opcoes.Where(empresa => empresa.Selected).Select(empresa => empresa.Id).ToList();

            // Ids are saved under IDS_EMPRESAS joined with commas, for example "2,5".
            Facilities.classes.Login.SetPreferencia("IDS_EMPRESAS", Infra.TypeExtension.MyString.FromArray(this.IdsSelecionados.ToArray(), ","));

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void cbMarcaEmpresas_CheckedChanged(object sender, EventArgs e)
        {
            foreach (var opcao in this.opcoes)
            {
                opcao.Selected = this.cbMarcaEmpresas.Checked;
            }

            this.gridEmpresas.Refresh();
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.DataGridViewRow row in gridEmpresas.Rows)
            {
                // Compares the caption column in upper case, so the search ignores case, and only
                // the first matching row is selected; an empty search matches the first row.
                if (row.Cells[1].Value.ToString().ToUpper().Contains(tbLocalizar.Text.ToUpper()))
                {
                    gridEmpresas.ClearSelection();

                    row.Selected = true;
                    row.Cells[1].Selected = true;
                    gridEmpresas.Refresh();
                    return;
                }
            }
        }

        private void gridEmpresas_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || gridEmpresas.SelectedRows.Count == 0)
            {
                return;
            }

            // Flips the checkbox cell of the selected row, since the grid is read-only and clicks
            // cannot edit it directly.
            gridEmpresas.SelectedRows[0].Cells[0].Value = !(bool)gridEmpresas.SelectedRows[0].Cells[0].Value;
        }
    }
}
