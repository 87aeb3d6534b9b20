// Stand-in for the framework's confirmation with an extra option: the question, the text of
// the option, and what the user answered.
namespace DataTransfer.DTO
{
    public class ConfirmacaoDTO
    {
        public ConfirmacaoDTO(string pergunta, string opcaoAdicional)
        {
            Pergunta = pergunta;
            OpcaoAdicional = opcaoAdicional;
        }

        public string Pergunta { get; }
        public string OpcaoAdicional { get; }
        public bool Confirmou { get; set; }
        public bool MarcouOpcaoAdicional { get; set; }
    }
}
