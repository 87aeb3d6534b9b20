// Stand-in for the ERP's category of customers and suppliers.
using System;

namespace DataTransfer.DTO
{
    public class CategoriaDeClienteFornecedorDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool Ativa { get; set; }
        public string TimeStamp { get; set; }

        /// <summary>A category needs a name.</summary>
        public void Valida()
        {
            if (string.IsNullOrWhiteSpace(Nome))
                throw new Exception("Informe o nome da categoria!");
        }

        public CategoriaDeClienteFornecedorDTO Clona() => (CategoriaDeClienteFornecedorDTO)MemberwiseClone();

        public static void Copia(CategoriaDeClienteFornecedorDTO origem, CategoriaDeClienteFornecedorDTO destino)
        {
            destino.Id = origem.Id;
            destino.Nome = origem.Nome;
            destino.Ativa = origem.Ativa;
            destino.TimeStamp = origem.TimeStamp;
        }
    }
}
