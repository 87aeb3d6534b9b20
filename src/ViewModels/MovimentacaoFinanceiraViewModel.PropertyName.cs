/*
 * Gives the partial movement view model one fixed set of names for its change notices, so a setter
 * uses an enum member instead of a free string that could be misspelled.
 */
namespace PelvoVo.ViewModels
{
    public partial class MovimentacaoFinanceiraViewModel
    {
        /// <summary>The names of the properties that the setters notify through NotifyPropertyChanged.</summary>
        private enum PropertyName
        {
            CodigoDoTipoDeDocumento, Data, DataVencimento, Descricao, IdAnoAgricola, IdClienteFornecedor,
            IdContratoDeFinanciamento, IdNotaDeDebito, IdOperacao, IsCreditosVisiveis, IsDebitosVisiveis,
            IsModoConsulta, IsNaturezaHabilitada, IsValorHabilitado, Natureza, NomeFavorecido,
            NumeroDoContratoDeFinanciamento, NumeroDoDocumento, Valor
        }
    }
}
