// Stand-in for the ERP's function codes (DataTransfer.Constants.Funcao) that rights are checked by.
namespace DataTransfer.Constants
{
    public enum Funcao
    {
        Inclusao = 1,
        Alteracao = 2,
        Exclusao = 3,
    }
}
