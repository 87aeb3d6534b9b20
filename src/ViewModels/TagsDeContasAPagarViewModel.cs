/*
 * Lets the user set two accounts-payable tags across a group of records at once and save them.
 * Each tag's visibility, required flag, label and option list come from its TagCache association,
 * which is looked up by a fixed name on every read. The two dictionaries hold one value per record
 * id. The value properties merge those values into a single shown value and write any new value to
 * every id. Salva checks the required tags, sends both dictionaries through the Financeiro service
 * with the session id, and then closes the view with true.
 */
using DataTransfer.DTO;
using static Facilities.Caches.Cache;
using Facilities.classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public class TagsDeContasAPagarViewModel : IxsaVan.viewModel.VmBase
    {
        private readonly IxsaVan.generico.IView view;

        /// <summary>
        /// Maps each record id to its Tag 1 value. The dictionary given to the constructor is
        /// stored, not copied, so setting ValorDaTag1 also changes the caller's instance.
        /// </summary>
        private readonly Dictionary<int, string> tags1;

        private readonly Dictionary<int, string> tags2;

        public bool Tag1Visivel => TagCache.ConsultaAssociacao("Contas a pagar - Tag 1") != null;

        public bool Tag2Visivel => TagCache.ConsultaAssociacao("Contas a pagar - Tag 2") != null;

        public bool Tag1Obrigatoria => TagCache.ConsultaAssociacao("Contas a pagar - Tag 1")?.Obrigatorio ?? false;

        public bool Tag2Obrigatoria => TagCache.ConsultaAssociacao("Contas a pagar - Tag 2")?.Obrigatorio ?? false;

        /// <summary>
        /// Without an association this returns the plain fallback text. Otherwise it adds ":" to
        /// the configured label, or ": *" when the tag is required, so a required label "Projeto"
        /// gives "Projeto: *".
        /// </summary>
        public string RotuloDaTag1
        {
            get
            {
                var associacao = TagCache.ConsultaAssociacao("Contas a pagar - Tag 1");
                if (associacao == null)
                {
                    return "Tag1";
                }

                return associacao.Rotulo + (associacao.Obrigatorio ? ": *" : ":");
            }
        }

        public string RotuloDaTag2
        {
            get
            {
                var associacao = TagCache.ConsultaAssociacao("Contas a pagar - Tag 2");
                if (associacao == null)
                {
                    return "Tag2";
                }

                return associacao.Rotulo + (associacao.Obrigatorio ? ": *" : ":");
            }
        }

        public string ValorDaTag1
        {
            get
            {
                // A value is shown only when every entry agrees. Values {"A","A"} give "A",
                // {"A","B"} give empty, and an empty dictionary also gives empty because the
                // distinct count is zero.
                if (tags1.Values.Select(t => t).Distinct().Count() != 1)
                {
                    return string.Empty;
                }

                return tags1.Values.First();
            }
            set
            {
                // The comparison is made against the merged value, so assigning an empty string
                // while the entries differ returns early and leaves them unchanged.
                if (string.Equals(ValorDaTag1, value))
                {
                    return;
                }

                // The keys are copied first so the loop does not enumerate the dictionary while
                // writing to it.
                foreach (var id in tags1.Keys.ToList())
                {
                    tags1[id] = value;
                }

                Notifica(() => ValorDaTag1);
            }
        }

        public string ValorDaTag2
        {
            get
            {
                if (tags2.Values.Select(t => t).Distinct().Count() != 1)
                {
                    return string.Empty;
                }

                return tags2.Values.First();
            }
            set
            {
                if (string.Equals(ValorDaTag2, value))
                {
                    return;
                }

                foreach (var id in tags2.Keys.ToList())
                {
                    tags2[id] = value;
                }

                Notifica(() => ValorDaTag2);
            }
        }

        public List<string> ValoresDaTag1
        {
            get
            {
                if (!Tag1Visivel)
                {
                    return null;
                }

                var tag = TagCache.ConsultaTagAssociada("Contas a pagar - Tag 1");
                // The empty first entry lets the user pick no value. This is null when the tag has
                // no association.
                var valores = new List<string>() { string.Empty };
                valores.AddRange(tag.Valores.Select(v => v.Valor));
                return valores;
            }
        }

        public List<string> ValoresDaTag2
        {
            get
            {
                if (!Tag2Visivel)
                {
                    return null;
                }

                var tag = TagCache.ConsultaTagAssociada("Contas a pagar - Tag 2");
                var valores = new List<string>() { string.Empty };
                valores.AddRange(tag.Valores.Select(v => v.Valor));
                return valores;
            }
        }

        public TagsDeContasAPagarViewModel(IxsaVan.generico.IView view, Dictionary<int, string> tags1, Dictionary<int, string> tags2)
        {
            this.view = view;
            this.tags1 = tags1;
            this.tags2 = tags2;
        }

        public void Salva()
        {
            try
            {
                // Validation runs before the wait cursor and the service call. A missing required
                // tag therefore goes straight to the catch, shows its message and keeps the view
                // open, and the finally block restores the cursor on every path.
                valida();

                view.showWaitCursor();
                Financeiro.SalvaTagsDeContasAPagar(Login.SessionId, tags1, tags2);
                view.Fecha(true);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void valida()
        {
            StringBuilder erros = new StringBuilder();

            if (Tag1Obrigatoria && string.IsNullOrEmpty(ValorDaTag1))
            {
                // The colon and asterisk are stripped so that "Projeto: *" becomes "Projeto " and
                // the message follows after the space.
                erros.AppendLine($"{RotuloDaTag1.Replace(":", "").Replace("*", "")}não informado(a)!");
            }

            if (Tag2Obrigatoria && string.IsNullOrEmpty(ValorDaTag2))
            {
                erros.AppendLine($"{RotuloDaTag2.Replace(":", "").Replace("*", "")}não informado(a)!");
            }

            // All missing tags are gathered first, so a single exception reports them together,
            // one per line.
            if (erros.Length > 0)
            {
                throw new Exception(erros.ToString());
            }
        }
    }
}
