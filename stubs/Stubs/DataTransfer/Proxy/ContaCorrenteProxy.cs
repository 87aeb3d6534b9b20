// Stand-in for the ERP's proxy of a bank account (DataTransfer.Proxy.ContaCorrenteProxy): the
// fields of the account that the slip library reads.
namespace DataTransfer.Proxy
{
    public class ContaCorrenteProxy
    {
        public int Id { get; set; }
        public string CodigoDoBanco { get; set; }
        public string CodigoAgencia { get; set; }
        public string Numero { get; set; }
        public string CodigoDoCedente { get; set; }
        public string ProximoNossoNumero { get; set; }
    }
}
