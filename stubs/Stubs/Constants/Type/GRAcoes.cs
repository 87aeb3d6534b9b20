// Stand-in for the ERP's codes of the actions that rights are checked by (Constants.Type.GRAcoes).
namespace Constants.Type
{
    public static class GRAcoes
    {
        public const int DETALHAR_CONTAS_A_RECEBER = 176;
    }
}
