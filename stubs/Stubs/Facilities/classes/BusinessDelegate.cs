// Stand-in for the client's business delegate: calls answered by the server stand-in.
// Classes of receivables are kept in the table "ClasseDeContaAReceber".
using System.Linq;
using DataTransfer.DTO;
using WebserviceClients;

namespace Facilities.classes
{
    public static partial class BusinessDelegate
    {
        /// <summary>
        /// The classes in the order they were included (by id), as the screen expects: a new one
        /// is selected as the last row, an edited one again at its row.
        /// </summary>
        public static ClassesDeContasAReceberDTO CarregaFormularioDeClassesDeContasAReceber() =>
            new ClassesDeContasAReceberDTO
            {
                Classes = ErpServer.Lista<ClassesDeContasAReceberDTO.ClasseDTO>("ClasseDeContaAReceber").OrderBy(c => c.Id).ToList()
            };

        public static int SalvaClasseDeContasAReceber(ClassesDeContasAReceberDTO.ClasseDTO classe) =>
            ErpServer.Salva(classe, "ClasseDeContaAReceber");

        public static bool ExcluiClassesDeContasAReceber(ClassesDeContasAReceberDTO.ClasseDTO classe) =>
            ErpServer.Exclui<ClassesDeContasAReceberDTO.ClasseDTO>(classe.Id, "ClasseDeContaAReceber");
    }
}
