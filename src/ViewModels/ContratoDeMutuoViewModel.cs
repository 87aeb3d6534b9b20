/*
 * Edits one mutual-loan contract in place behind a form. Each setter writes straight into the
 * shared contrato object, copies the matching company, ledger account or bank account from the
 * caches into the DTO's nested summary objects, and raises change notifications for the bound
 * view. The three selector lists fill lazily on first read. ContasCorrentes depends on the chosen
 * favorecido, so changing IdFavorecido empties that list and clears the payment account. Salva
 * runs valida, sends the contract to Financeiro3, copies back the returned Id and TimeStamp and
 * closes the view; every failure is shown through the view and not rethrown.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using Infra.Type;
using Infra.TypeExtension;
using PropertyChanged;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public class ContratoDeMutuoViewModel : VmBase
    {
        /// <summary>
        /// Used for the wait cursor, error display, the ledger-account picker and closing the form.
        /// </summary>
        private readonly IView view;
        /// <summary>
        /// Setters change this object as soon as they run, before Salva is called, so whoever
        /// passed it in sees the edits even if the save never happens.
        /// </summary>
        private readonly ContratoDeMutuoDTO contrato;
        private readonly ExtendedBindingList<EmpresaDTO> cedentes = new ExtendedBindingList<EmpresaDTO>();
        private readonly ExtendedBindingList<EmpresaDTO> favorecidos = new ExtendedBindingList<EmpresaDTO>();
        private readonly ExtendedBindingList<ContaCorrenteDTO> contasCorrentes = new ExtendedBindingList<ContaCorrenteDTO>();
        private bool isModoConsulta;

        public ExtendedBindingList<EmpresaDTO> Cedentes {
            get {
                // An empty list counts as not yet loaded. If the cache has no active companies,
                // the query runs again on every read.
                if (cedentes.Any())
                    return cedentes;

                cedentes.Add(Cache.EmpresaCache.EmpresasAtivas.OrderBy(e => e.Nome).ToList());

                return cedentes;
            }
        }

        /// <summary>
        /// Loaded from the same active companies as Cedentes but kept in a separate list object, so
        /// the two selectors bind to distinct lists.
        /// </summary>
        public ExtendedBindingList<EmpresaDTO> Favorecidos {
            get {
                if (favorecidos.Any())
                    return favorecidos;

                favorecidos.Add(Cache.EmpresaCache.EmpresasAtivas.OrderBy(e => e.Nome).ToList());

                return favorecidos;
            }
        }

        public ExtendedBindingList<ContaCorrenteDTO> ContasCorrentes {
            get {
                if (contasCorrentes.Any())
                    return contasCorrentes;

                try {
                    view.showWaitCursor();

                    // Keeps only accounts owned by the current favorecido whose TipoDeConta is
                    // exactly "DINHEIRO" or "COMPENSAÇÃO" and that are active. For example, an
                    // active account of the favorecido with any other type is dropped, and so is
                    // every account of other companies.
                    List<ContaCorrenteDTO> dataSource = CacheLocal.ContasCorrentesPermitidas
                        .Where(c => {
                            if (c.IdEmpresa == contrato.IdFavorecido) {
                                if (c.TipoDeConta is "DINHEIRO"
                                                  or "COMPENSAÇÃO") {
                                    return c.IsAtiva;
                                }
                            }

                            return false;
                        })
                        .OrderBy(c => c.Nome)
                        .ToList();

                    contasCorrentes.Add(dataSource);
                }
                catch (Exception e) {
                    view.showMessage(e);
                }
                finally {
                    view.showDefaultCursor();
                }

                return contasCorrentes;
            }
        }

        public bool Ativo {
            get => contrato.Ativo;
            set {
                if (Ativo == value)
                    return;

                contrato.Ativo = value;

                notify(nameof(Ativo));
            }
        }
        
        public string Data {
            // DateTime.MinValue stands for an unset date and is shown as empty text; any other
            // date is formatted day/month/year.
            get => contrato.Data == DateTime.MinValue ? string.Empty : contrato.Data.ToString("dd/MM/yyyy");
            set {
                // The comparison is against the formatted text, so entering the date already
                // shown, in the same format, changes nothing.
                if (string.Equals(Data, value, StringComparison.Ordinal))
                    return;

                contrato.Data = value.FormatAndParse();

                notify(nameof(Data));
            }
        }
        
        public int IdCedente {
            get => contrato.IdCedente;
            set {
                if (IdCedente == value)
                    return;

                contrato.IdCedente = value;

                // Rebuilds the nested Cedente summary with only Id and Nome taken from the company
                // cache.
                EmpresaDTO cedente = Cache.EmpresaCache.Consulta(contrato.IdCedente);
                contrato.Cedente = new ContratoDeMutuoDTO.Empresa() {
                    Id = cedente.Id,
                    Nome = cedente.Nome,
                };

                notify(nameof(IdCedente));
            }
        }
        
        public int IdFavorecido {
            get => contrato.IdFavorecido;
            set {
                if (IdFavorecido == value)
                    return;

                contrato.IdFavorecido = value;

                EmpresaDTO favorecido = Cache.EmpresaCache.Consulta(contrato.IdFavorecido);
                contrato.Favorecido = new ContratoDeMutuoDTO.Empresa() {
                    Id = favorecido.Id,
                    Nome = favorecido.Nome,
                };

                //Recarrega as contas correntes
                ContasCorrentes.ClearAll();
                // The list is now empty, so the next read of ContasCorrentes reloads it for the
                // favorecido set above. ResetBindings tells bound controls the contents changed.
                ContasCorrentes.ResetBindings();

                // The previous payment account belonged to the old favorecido. Setting 0 stores
                // null in the DTO and drops its ContaCorrentePagamentos.
                IdContaCorrentePagamentos = 0;

                notify(nameof(IdFavorecido));
            }
        }
        
        public int IdContaContabilCedente {
            get => contrato.IdContaContabilCedente;
            set {
                if (IdContaContabilCedente == value)
                    return;

                contrato.IdContaContabilCedente = value;
                // Copies Classificacao, CodigoReduzido, Id and Nome from the ledger-account cache
                // into the DTO's own nested type.
                var conta = Cache.ContaContabilCache.ConsultaContaPorId(contrato.IdContaContabilCedente);
                contrato.ContaContabilDoCedente = new ContratoDeMutuoDTO.ContaContabil() {
                    Classificacao = conta.Classificacao,
                    CodigoReduzido = conta.CodigoReduzido,
                    Id = conta.Id,
                    Nome = conta.Nome,
                };
                // DescricaoDaContaContabilCedente is derived from ContaContabilDoCedente, so the
                // bound label must be told to re-read it.
                notify("DescricaoDaContaContabilCedente");
                notify(nameof(IdContaContabilCedente));
            }
        }
        
        public int IdContaContabilFavorecido {
            get => contrato.IdContaContabilFavorecido;
            set {
                if (IdContaContabilFavorecido == value)
                    return;

                contrato.IdContaContabilFavorecido = value;
                var conta = Cache.ContaContabilCache.ConsultaContaPorId(contrato.IdContaContabilFavorecido);
                contrato.ContaContabilDoFavorecido = new ContratoDeMutuoDTO.ContaContabil() {
                    Classificacao = conta.Classificacao,
                    CodigoReduzido = conta.CodigoReduzido,
                    Id = conta.Id,
                    Nome = conta.Nome
                };
                notify("DescricaoDaContaContabilFavorecido");

                notify(nameof(IdContaContabilFavorecido));
            }
        }

        public string DescricaoDaContaContabilCedente {
            get {
                if (contrato.ContaContabilDoCedente != null)
                    return $"{contrato.ContaContabilDoCedente.Classificacao} - {contrato.ContaContabilDoCedente.Nome} ({contrato.ContaContabilDoCedente.CodigoReduzido})";
                return string.Empty;
            }
        }
        
        public string DescricaoDaContaContabilFavorecido {
            get {
                if (contrato.ContaContabilDoFavorecido != null)
                    return $"{contrato.ContaContabilDoFavorecido.Classificacao} - {contrato.ContaContabilDoFavorecido.Nome} ({contrato.ContaContabilDoFavorecido.CodigoReduzido})";
                return string.Empty;
            }
        }

        public bool PermitePagamentos {
            get => contrato.PermitePagamentos;
            set {
                if (PermitePagamentos == value)
                    return;

                contrato.PermitePagamentos = value;
                // Switching payments off also clears the payment account, so valida never sees a
                // stale account for a contract that allows no payments.
                if (!contrato.PermitePagamentos) {
                    IdContaCorrentePagamentos = 0;
                    notify("IdContaCorrentePagamentos");
                }

                // IsContaCorrentePagamentosVisible has no setter of its own, so this setter raises
                // its notification.
                notify("IsContaCorrentePagamentosVisible");

                notify(nameof(PermitePagamentos));
            }
        }

        public int IdContaCorrentePagamentos {
            // A null account in the DTO reads as 0.
            get => contrato.IdContaCorrentePagamentos.GetValueOrDefault();
            set {
                if (IdContaCorrentePagamentos == value)
                    return;

                // 0 means no account and is stored as null, which is what valida's "is null or 0"
                // check expects.
                contrato.IdContaCorrentePagamentos = value != 0 ? value : null;

                // Looked up in the whole permitted-account cache rather than the filtered
                // ContasCorrentes list. If it is not found, ContaCorrentePagamentos becomes null
                // while the Id is kept.
                ContaCorrenteDTO conta = contrato.IdContaCorrentePagamentos == null ? null : CacheLocal.ContasCorrentesPermitidas.FirstOrDefault(c => c.Id == contrato.IdContaCorrentePagamentos.Value);

                contrato.ContaCorrentePagamentos = conta != null ?
                new ContratoDeMutuoDTO.ContaCorrente {
                    Id = conta.Id,
                    Nome = conta.Nome
                }
                : null;

                notify(nameof(IdContaCorrentePagamentos));
            }
        }

        public bool IsModoConsulta {
            get => isModoConsulta;
            // Only the constructor sets this.
            private set {
                if (isModoConsulta == value)
                    return;

                isModoConsulta = value;

                notify(nameof(IsModoConsulta));
            }
        }
        public bool IsContaCorrentePagamentosVisible => contrato.PermitePagamentos;

        public ContratoDeMutuoViewModel(IView view, ContratoDeMutuoDTO contrato, bool isModoConsulta)
        {
            this.view = view;
            this.contrato = contrato;
            // Goes through the setter; the field starts false, so passing false raises no
            // notification.
            IsModoConsulta = isModoConsulta;
        }

        public void SelecionaContaContabilCedente()
        {
            try {
                view.showWaitCursor();

                // A null result means the picker was dismissed. The early return still runs the
                // finally block, which restores the cursor.
                var conta = view.SelecionaContaContabil(false);
                if (conta == null)
                    return;

                IdContaContabilCedente = conta.Id;
            }
            catch (Exception ex) {
                view.showMessage(ex);
            }
            finally {
                view.showDefaultCursor();
            }
        }

        public void SelecionaContaContabilFavorecido()
        {
            try {
                view.showWaitCursor();

                var conta = view.SelecionaContaContabil(false);
                if (conta == null)
                    return;

                IdContaContabilFavorecido = conta.Id;
            }
            catch (Exception ex) {
                view.showMessage(ex);
            }
            finally {
                view.showDefaultCursor();
            }
        }

        public void Salva()
        {
            try {
                // Validation runs before the wait cursor. Its exception is caught below and shown
                // like any other error, and nothing is sent to the service.
                valida();
                view.showWaitCursor();
                // The service returns the stored Id and TimeStamp, which are written back so the
                // caller's DTO matches what was saved.
                var identificador = Financeiro3.SalvaContratoDeMutuo(Login.SessionId, contrato);
                contrato.Id = identificador.Id;
                contrato.TimeStamp = identificador.TimeStamp;
                // Reached only when validation and the service call both succeed; any exception
                // skips closing and leaves the form open.
                view.Fecha(true);
            }
            catch (Exception ex) {
                view.showMessage(ex);
            }
            finally {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Collects one message per failed rule and throws them all at once as a single Exception.
        /// For example, a contract with no cedente and no favorecido yields two lines.
        /// </summary>
        private void valida()
        {
            var erros = new StringBuilder();
            // Compares against the smallest SQL Server datetime, so an unset DateTime.MinValue, or
            // any earlier date, fails.
            if (contrato.Data <= System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                erros.AppendLine("Data não informada ou inválida!");

            if (contrato.IdCedente == 0)
                erros.AppendLine("Cedente não informado!");

            // The "same as cedente" check runs only when a favorecido is set. With both Ids at 0,
            // only the two "não informado" messages appear.
            if (contrato.IdFavorecido == 0)
                erros.AppendLine("Favorecido não informado!");
            else if (contrato.IdFavorecido == contrato.IdCedente)
                erros.AppendLine("Favorecido é o mesmo que o cedente!");

            if (contrato.IdContaContabilCedente == 0)
                erros.AppendLine("Conta contábil do cedente não informada!");

            if (contrato.IdContaContabilFavorecido == 0)
                erros.AppendLine("Conta contábil do favorecido não informada!");

            // A payment account is required only when the contract allows payments.
            if (contrato.PermitePagamentos && contrato.IdContaCorrentePagamentos is null or 0)
                erros.AppendLine("Conta corrente para pagamentos não informada!");

            if (erros.Length > 0)
                throw new Exception(erros.ToString());
        }
    }
}
