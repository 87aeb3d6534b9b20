// Stand-in for the framework's accounting-lines control: a grid of the entry's lines
// (Lancamento.Partidas), editable unless IsModoConsulta; debit/credit columns as set.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace IxsaVan.components
{
    public class PartidasContabeisControl : UserControl, INotifyPropertyChanged
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = true, Name = "gridPartidas" };
        private LancamentoContabilDTO lancamento;
        private bool isModoConsulta;

        public event PropertyChangedEventHandler PropertyChanged;

        public PartidasContabeisControl()
        {
            Controls.Add(grid);
            grid.CellEndEdit += (s, e) => notifica();
        }

        public bool IsDebitosVisiveis { get; set; }
        public bool IsCreditosVisiveis { get; set; }

        public bool IsModoConsulta
        {
            get => isModoConsulta;
            set { isModoConsulta = value; grid.ReadOnly = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LancamentoContabilDTO Lancamento
        {
            get => lancamento;
            set { lancamento = value; Atualiza(); }
        }

        public bool IsContemDespesasAReembolsar => lancamento?.Partidas?.Any(p => p.IsDespesaAReembolsar) ?? false;

        public void Atualiza()
        {
            grid.DataSource = null;
            if (lancamento?.Partidas != null)
                grid.DataSource = new BindingList<LancamentoContabilDTO.Partida>(lancamento.Partidas);
            notifica();
        }

        private void notifica() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsContemDespesasAReembolsar)));
    }
}

namespace GRBase.components
{
    public class PartidasContabeisControl : IxsaVan.components.PartidasContabeisControl { }
}
