// Stand-in for the ERP's infrastructure constants: rights codes and preference names.
namespace Infra.Constants
{
    /// <summary>Rights codes checked with Login.PodeAcessar.</summary>
    public static class Acao
    {
        public const int INCLUIR_CONTAS_CORRENTES = 101;
        public const int ALTERAR_CONTAS_CORRENTES = 102;
        public const int EXCLUIR_CONTAS_CORRENTES = 103;

        // tesouraria (the codes that ConciliacaoBancariaViewModel checks: 399, 403, 405, 407)
        public const int INCLUIR_MOVIMENTACOES_FINANCEIRAS = 399;
        public const int ALTERAR_MOVIMENTACOES_FINANCEIRAS = 400;
        public const int EXCLUIR_MOVIMENTACOES_FINANCEIRAS = 401;
        public const int IMPLANTAR_SALDO_EM_CONTA_CORRENTE = 402;
        public const int TRANSFERIR_ENTRE_CONTAS = 403;
        public const int IMPORTAR_EXTRATOS_BANCARIOS = 404;
        public const int CONFERIR_SALDOS = 405;
        public const int VINCULAR_CONCILIACOES = 406;
        public const int ALTERAR_SITUACAO_DE_MOVIMENTACOES = 407;
        public const int EMITIR_RECIBOS = 408;
        public const int NOTIFICAR_FAVORECIDOS = 409;
        public const int MANTER_MOEDAS = 410;
        public const int MANTER_COTACOES_DE_MOEDAS = 411;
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
