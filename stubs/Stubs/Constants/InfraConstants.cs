// Stand-in for the ERP's infrastructure constants: rights codes and preference names.
namespace Infra.Constants
{
    /// <summary>Rights codes checked with Login.PodeAcessar.</summary>
    public static class Acao
    {
        public const int INCLUIR_CONTAS_CORRENTES = 101;
        public const int ALTERAR_CONTAS_CORRENTES = 102;
        public const int EXCLUIR_CONTAS_CORRENTES = 103;
    }

    /// <summary>Names of the user preferences kept by Login.</summary>
    public static class PreferenceName
    {
        public const string SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_ATIVAS = "SelecaoDeContasCorrentesListarContasAtivas";
        public const string SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_INATIVAS = "SelecaoDeContasCorrentesListarContasInativas";
        public const string SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_BANCARIAS = "SelecaoDeContasCorrentesListarContasBancarias";
        public const string SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_DE_DINHEIRO = "SelecaoDeContasCorrentesListarContasDeDinheiro";
        public const string SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_DE_APLICACAO = "SelecaoDeContasCorrentesListarContasDeAplicacao";
        public const string SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_DE_PASSIVO = "SelecaoDeContasCorrentesListarContasDePassivo";
        public const string SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_DE_COMPENSACAO = "SelecaoDeContasCorrentesListarContasDeCompensacao";
    }
}
