// Stand-in for the ERP's table of access rights (functions a user may be granted): the members PelvoVo checks.
namespace DataTransfer.Constants
{
    public enum Funcao
    {
        ContasBancariasPreImpressaoDeChequesInclusao = 796,
        ContasBancariasPreImpressaoDeChequesAlteracao = 797,
        ContasBancariasPreImpressaoDeChequesExclusao = 798,
        PagarContasDesembolsosEEmitirCheques = 799,
    }
}
