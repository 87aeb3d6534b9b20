// Stand-in for the client's business delegate (classes of contas a pagar), answered by the ERP
// server stand-in.
using System.Linq;
using DataTransfer.DTO;
using WebserviceClients;
using WebserviceClients.Services;

namespace Facilities.classes
{
    public static partial class BusinessDelegate
    {
        /// <summary>The classes in the order they were included (by id), as the screen expects: a new one is selected as the last row.</summary>
        public static ClassesDeContasAPagarDTO CarregaFormularioDeClassesDeContasAPagar() =>
            new ClassesDeContasAPagarDTO { Classes = Financeiro2.ListaClassesDeContasAPagar(Login.SessionId).OrderBy(c => c.Id).ToList() };

        public static void SalvaClasseDeContaAPagar(ClassesDeContasAPagarDTO.ClasseDTO classe) =>
            classe.Id = ErpServer.Salva(ErpServer.Copia<ClassesDeContasAPagarDTO.ClasseDTO>(classe), "ClasseDeContaAPagar");

        public static bool ExcluiClassesDeContasAPagar(ClassesDeContasAPagarDTO.ClasseDTO classe) =>
            ErpServer.Exclui<ClassesDeContasAPagarDTO.ClasseDTO>(classe.Id, "ClasseDeContaAPagar");
    }
}
