namespace PelvoVo.DTO
{
    /// <summary>
    /// Classe responsável por encapsular as preferências de visualização das telas de autorização de pagamento (pagamento de títulos).
    /// </summary>
    public class PreferenciasDeAutorizacoesDePagamentoDTO
    {
        /// <summary>
        /// Preferência que indica se deve mostrar o saldo da conta ou não na tela de autorização.
        /// </summary>
        public bool IsMostrarSaldoDaConta { get; set; } = false;

        /// <summary>
        /// Preferência que indica se deve mostrar as observações de cada título na tela de autorização.
        /// </summary>
        public bool IsMostrarObservacoesDosTitulos { get; set; } = false;
    }
}
