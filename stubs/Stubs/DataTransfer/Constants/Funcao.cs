// Stand-in for the ERP's function codes (DataTransfer.Constants.Funcao) that rights are checked by.
namespace DataTransfer.Constants
{
    public enum Funcao
    {
        Inclusao = 1,
        Alteracao = 2,
        Exclusao = 3,
        ContasBancariasPreImpressaoDeChequesInclusao = 796,
        ContasBancariasPreImpressaoDeChequesAlteracao = 797,
        ContasBancariasPreImpressaoDeChequesExclusao = 798,
        PagarContasDesembolsosEEmitirCheques = 799,
    }
}
