// Stand-in for the ERP's rights (funções) that the screens check by name.
namespace Facilities
{
    public enum PermissoesDeContabilidadeGerencial
    {
        VincularAdiantamentoDeClienteDeManutencao = 1311,
        DesvincularAdiantamentoDeClienteDeManutencao = 1312,
    }

    public enum PermissoesDeFinanceiro
    {
        TransferirAdiantamentoDeClienteDeManutencao = 1313,
    }
}
