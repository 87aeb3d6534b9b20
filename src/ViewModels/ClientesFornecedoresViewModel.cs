/*
 * Lists, filters and edits clients and suppliers taken from ClienteFornecedorCache, and feeds them
 * to a grid through CliforVM rows. The active and inactive flags and the search text decide which
 * rows CarregaClientesFornecedores rebuilds into ClientesFornecedores. Every int index that the
 * view passes back is a position in that list. Editing, viewing and confirmation go through the
 * view's dialogs. Nearly every action catches its own exceptions, shows them through the view and
 * restores the default cursor in a finally block, so callers never see an exception.
 */
using DataTransfer.DTO;
using Domain.entity;
using Facilities.Caches;
using Facilities.Caches.Cache;
using Facilities.classes;
using GR.Presentation.Infra.Images;
using GRBase.generico;
using GRBase.servicos;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using PelvoVo.Properties;
using Infra;
using Infra.Service;
using Infra.Type;
using Infra.TypeExtension;
using PropertyChanged;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using WebserviceClients.Services;
using static Constants.VO.PaisVO;
using static Constants.VO.TipoDeEnteGovernamentalVO;
using static DataTransfer.DTO.ClienteFornecedorDTO;

namespace PelvoVo.ViewModels
{
    public class ClientesFornecedoresViewModel : VmBase
    {
        #region Properties

        /// <summary>
        /// Dialogs, messages, confirmations and cursor changes all go through this view, so each
        /// action below depends on it.
        /// </summary>
        private readonly IClientesFornecedoresView view;

        /// <summary>
        /// Grid rows; the index arguments of the edit, delete, query and attachment methods below
        /// are positions in this list.
        /// </summary>
        public ExtendedBindingList<CliforVM> ClientesFornecedores { get; } = new ExtendedBindingList<CliforVM>();
        /// <summary>
        /// These getters are expression-bodied, so the permission is checked again on every read.
        /// </summary>
        public bool IsInclusaoHabilitada => Login.PodeAcessar(409);
        public bool IsAlteracaoHabilitada => Login.PodeAcessar(410);
        public bool IsExclusaoHabilitada => Login.PodeAcessar(411);
        public bool IsAnexacaoDeDocumentosHabilitada => Login.PodeAcessar(1007);
        public bool IsConsultaDeAnexosHabilitada => Login.PodeAcessar(1008);
        public bool IsPaisVisivel => ParametroDeSistemaCache.ValorDeParametroAsBool("IS_PAIS_VISIVEL");
        public bool IsProtestarVisivel => ParametroDeSistemaCache.ValorDeParametroAsBool("IS_PROTESTAR_VISIVEL");
        /// <summary>
        /// The image column only matters when a validity period is set, because
        /// CliforVM.MensagemDeValidacao returns null when the period is zero.
        /// </summary>
        public bool IsColunaImagemVisivel => ValidadeCadastro > 0;
        private int? validadeCadastro;
        /// <summary>
        /// Read from the parameter cache once and then kept, so later changes to the parameter are
        /// not seen by this instance; the value is a number of months, because CliforVM passes it
        /// to AddMonths.
        /// </summary>
        public int ValidadeCadastro => validadeCadastro ??= ParametroDeSistemaCache.ValorDeParametroAsInt("VALIDADE_CADASTRO");

        private bool isListarAtivos = true;
        /// <summary>
        /// Changing either flag reloads the list right away; with both off the grid is empty, and
        /// with both on every cached record is shown.
        /// </summary>
        public bool IsListarAtivos
        {
            get => isListarAtivos;
            set
            {
                if (isListarAtivos == value)
                {
                    return;
                }

                isListarAtivos = value;
                notify(nameof(IsListarAtivos));
                CarregaClientesFornecedores();
            }
        }
        private bool isListarInativos;
        public bool IsListarInativos
        {
            get => isListarInativos;
            set
            {
                if (isListarInativos == value)
                {
                    return;
                }

                isListarInativos = value;
                notify(nameof(IsListarInativos));
                CarregaClientesFornecedores();
            }
        }

        private string textoBusca;
        /// <summary>
        /// Setting the text does not filter by itself; it is applied the next time
        /// CarregaClientesFornecedores rebuilds the list.
        /// </summary>
        public string TextoBusca
        {
            get => textoBusca;
            set
            {
                if (string.Equals(textoBusca, value, StringComparison.Ordinal))
                {
                    return;
                }

                textoBusca = value;
                notify(nameof(TextoBusca));
            }
        }

        #endregion

        public ClientesFornecedoresViewModel(IClientesFornecedoresView view)
        {
            this.view = view;
        }

        #region Methods

        /// <summary>
        /// Refreshes the category, municipality and client/supplier caches and clears
        /// CacheLocal.Bancos before rebuilding, so the rows are built from the refreshed data; the
        /// wait cursor is shown by CarregaClientesFornecedores, not here.
        /// </summary>
        public void Atualiza()
        {
            try
            {
                Cache.Atualiza(new List<CacheBase>
                {
                    Cache.CategoriaDeClienteFornecedorCache,
                    Cache.MunicipioCache,
                    Cache.ClienteFornecedorCache,
                });
                CacheLocal.Bancos = null;
                CarregaClientesFornecedores();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch: clears it, keeps the records allowed by the two flags,
        /// sorts them by Nome, wraps each with the current validity period and finally re-applies
        /// TextoBusca when it is not empty.
        /// </summary>
        public void CarregaClientesFornecedores()
        {
            try
            {
                view.showWaitCursor();
                ClientesFornecedores.ClearAll();
                // && binds tighter than ||, so a record is kept when (active and active ones are
                // listed) or (inactive and inactive ones are listed); for example, with only
                // IsListarAtivos on, inactive records are dropped. ToList takes a snapshot before
                // the loop adds rows.
                foreach (var clifor in Cache.ClienteFornecedorCache.ClientesFornecedores.Where(clifor => isListarAtivos && clifor.Ativo || isListarInativos && !clifor.Ativo).OrderBy(clifor => clifor.Nome).ToList())
                {
                    ClientesFornecedores.AddItem(new CliforVM(clifor, ValidadeCadastro));
                }

                if (!string.IsNullOrEmpty(TextoBusca))
                {
                    ClientesFornecedores.Search(TextoBusca);
                }
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Builds a new active legal-entity record with empty lists and Brazil as the country, then
        /// opens the editor. Returns true only when the editor confirms; the record then goes into
        /// the cache and is appended at the end of the grid without re-sorting. Cancelling or an
        /// exception returns false.
        /// </summary>
        public bool IncluiClienteFornecedor()
        {
            try
            {
                var clifor = new ClienteFornecedorDTO
                {
                    Ativo = true,
                    ContasCorrentes = new List<ContaCorrenteDTO>(),
                    DadosPix = new DadosPixDTO(),
                    FormaDeCobranca = "Não especificado",
                    IdsCategorias = new List<int>(),
                    Juridica = true,
                    Municipio = Cache.MunicipioCache.Consulta(0) ?? throw new Exception("Município inexistente!"),
                    Pais = new PaisDTO()
                    {
                        CodigoIso = Brasil.CodigoIso,
                        CodigoRfb = Brasil.CodigoRfb,
                        Nome = Brasil.Nome,
                    },
                };

                if (!view.EditaClienteFornecedor(clifor, false))
                {
                    return false;
                }

                Cache.ClienteFornecedorCache.Adiciona(clifor);
                ClientesFornecedores.Add(new CliforVM(clifor, ValidadeCadastro));

                return true;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
                return false;
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Edits a clone so that cancelling leaves the row's record untouched. On confirm, the
        /// clone's values are copied back into the same DTO the row wraps, and ResetItem makes the
        /// grid re-read that row.
        /// </summary>
        public void AlteraClienteFornecedor(int indice)
        {
            try
            {
                // ElementAt throws ArgumentOutOfRangeException for an index outside the list, for
                // example -1 when nothing is selected; that case is caught below and ignored
                // without a message.
                var clienteFornecedorVm = ClientesFornecedores.ElementAt(indice);
                var clienteFornecedor = clienteFornecedorVm.Clifor.Clona();
                if (!view.EditaClienteFornecedor(clienteFornecedor, false))
                {
                    return;
                }

                ClienteFornecedorDTO.Copia(clienteFornecedor, clienteFornecedorVm.Clifor);
                ClientesFornecedores.ResetItem(indice);
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes on the server using the session id. The row and the
        /// cache entry are removed only after that call returns, so a server error leaves both
        /// unchanged.
        /// </summary>
        public void ExcluiClienteFornecedor(int indice)
        {
            try
            {
                var clienteFornecedorVm = ClientesFornecedores.ElementAt(indice);
                if (!view.Confirma("Confirma a exclusão?"))
                {
                    return;
                }

                view.showWaitCursor();
                Financeiro.ExcluiClienteFornecedor(Login.SessionId, clienteFornecedorVm.Id);
                ClientesFornecedores.Remove(clienteFornecedorVm);
                Cache.ClienteFornecedorCache.Exclui(clienteFornecedorVm.Clifor);
            }
            catch (ArgumentOutOfRangeException)
            {

            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Opens the editor on the row's own record with true as the second argument, while the
        /// edit paths pass false; the editor's result is ignored.
        /// </summary>
        public void ConsultaClienteFornecedor(int indice)
        {
            try
            {
                var clienteFornecedorVm = ClientesFornecedores.ElementAt(indice);
                view.EditaClienteFornecedor(clienteFornecedorVm.Clifor, true);
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// The indexer also throws ArgumentOutOfRangeException for a bad index, and that case is
        /// ignored silently just like in the other row actions.
        /// </summary>
        public void ConsultaLog(int indice)
        {
            try
            {
                var clienteFornecedorVm = ClientesFornecedores[indice];
                view.ApresentaHistoricoDeTransacoes("CLIENTES E FORNECEDORES", clienteFornecedorVm.Id, clienteFornecedorVm.Nome);
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Sorts the rows by the named property; the default cursor is also restored in finally so
        /// that it is reset when sorting throws.
        /// </summary>
        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                ClientesFornecedores.Sort(nomeDaPropriedade);
                view.showDefaultCursor();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Only the first selected index is used, after ValidadorDeIndices checks the array against
        /// the list's last index.
        /// </summary>
        public void AnexaDocumentos(int[] indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, ClientesFornecedores.LastIndex, true);
                var clienteFornecedorVm = ClientesFornecedores[indices.First()];
                var nome = clienteFornecedorVm.Nome;
                new ImportadorDeDocumentosCompartilhados(view).Importa(nome, "Cliente ou Fornecedor", clienteFornecedorVm.Id);
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ConsultaAnexos(int[] indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, ClientesFornecedores.LastIndex, true);
                var clienteFornecedorVm = ClientesFornecedores[indices.First()];
                var nome = clienteFornecedorVm.Nome;
                view.ConsultaDocumentosVinculados(nome, "Cliente ou Fornecedor", clienteFornecedorVm.Id);
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        #endregion

        /// <summary>
        /// One grid row. Every column reads straight through to the wrapped DTO on each get, so
        /// after the DTO is updated in place a ResetItem is enough to show the new values.
        /// </summary>
        public class CliforVM : VmBase
        {
            private readonly int validadeCadastro;
            #region Propriedades

            public ClienteFornecedorDTO Clifor { get; }
            public int Id => Clifor.Id;
            public string Nome => Clifor.Nome;
            public string NomeFantasia => Clifor.NomeFantasia;
            /// <summary>
            /// Shows the CNPJ for a legal entity and the CPF otherwise.
            /// </summary>
            public string CpfCnpjFormatado => (Clifor.Juridica ? Clifor.Cnpj : Clifor.Cpf).FormataCnpjCpf();
            /// <summary>
            /// Appends the number and complement only when they are not blank; for example, "Rua
            /// A", "10" and "sala 2" become "Rua A, 10 sala 2", and a blank number gives "Rua A
            /// sala 2".
            /// </summary>
            public string Endereco
            {
                get
                {
                    var endereco = Clifor.Logradouro;
                    if (!string.IsNullOrWhiteSpace(Clifor.Numero))
                    {
                        endereco += $", {Clifor.Numero}";
                    }

                    if (!string.IsNullOrWhiteSpace(Clifor.Complemento))
                    {
                        endereco += $" {Clifor.Complemento}";
                    }

                    return endereco;
                }
            }

            public string Bairro => Clifor.Bairro;
            public string NomeDoMunicipio => Clifor.Municipio?.Nome;
            public string SiglaDaUnidadeDaFederacao => Clifor.Municipio?.SiglaDoEstado;
            public string Cep => FormatadorDeCep.Formata(Clifor.Cep);
            public string Telefone => Clifor.Telefone;
            public string Email => Clifor.Email;
            public string Situacao
            {
                get
                {
                    if (!Clifor.Ativo)
                    {
                        return "Inativo";
                    }

                    return "Ativo";
                }
            }

            public string NomeContaContabilCliente => Clifor.ContaContabilCliente?.Nome;
            public string NomeContaContabilFornecedor => Clifor.ContaContabilFornecedor?.Nome;
            public string NomeContaContabilFuncionario => Clifor.ContaContabilFuncionario?.Nome;
            /// <summary>
            /// The bank columns come from the first bank account only and are null when the list is
            /// empty.
            /// </summary>
            public string CodigoDoBanco => Clifor.ContasCorrentes.FirstOrDefault()?.CodigoDoBanco;
            public string FormaDeCobranca => Clifor.FormaDeCobranca;
            public string NomeDoBanco => Clifor.ContasCorrentes.FirstOrDefault()?.NomeDoBanco;
            public string CodigoDaAgencia => Clifor.ContasCorrentes.FirstOrDefault()?.CodigoDaAgencia;
            public string NumeroDaConta => Clifor.ContasCorrentes.FirstOrDefault()?.NumeroDaConta;
            public string Operacao => Clifor.ContasCorrentes.FirstOrDefault()?.Operacao;
            public string Variacao => Clifor.ContasCorrentes.FirstOrDefault()?.Variacao;
            public string NomeDoFavorecido => Clifor.ContasCorrentes.FirstOrDefault()?.NomeDoFavorecido;
            public string TipoDeConta => Clifor.ContasCorrentes.FirstOrDefault()?.TipoDeConta;
            /// <summary>
            /// Null when there are no category ids; otherwise each id is looked up in the category
            /// cache and the names are joined with ", ".
            /// </summary>
            public string Categorias
            {
                get
                {
                    if (Clifor.IdsCategorias == null || !Clifor.IdsCategorias.Any())
                    {
                        return null;
                    }

                    return Clifor.IdsCategorias.Select(id => Cache.CategoriaDeClienteFornecedorCache.Consulta(id).Nome).ToList().FromList(", ");
                }
            }

            public string Protestar => Clifor.IsProtestar ? "Sim" : "Não";
            /// <summary>
            /// A zero value is shown as an empty cell.
            /// </summary>
            public int? DiasProtesto => Clifor.DiasProtesto != 0 ? Clifor.DiasProtesto : null;
            public string ChavesPix => Clifor.DadosPix.Chave;
            public string TipoDeGoverno => Clifor.TpEnteGov.HasValue ? Tipo(Clifor.TpEnteGov.Value)?.Nome : null;
            public DateTime? DataDaUltimaRevisao => Clifor.DataDaUltimaRevisao;

            #endregion

            /// <summary>
            /// Null when no validity period is set. Otherwise it returns the message when the
            /// record was never reviewed or when review date plus the period is on or before today.
            /// For example, with a 12-month period and a review exactly 12 months ago, the sum
            /// equals today and the message is shown.
            /// </summary>
            public virtual string MensagemDeValidacao
            {
                get
                {
                    if (validadeCadastro == 0)
                        return null;
                    if (!(Clifor.DataDaUltimaRevisao == null ||
                          Clifor.DataDaUltimaRevisao.Value.AddMonths(validadeCadastro) <= DateTime.Today))
                        return null;
                    return "Dados fora do prazo de validade. Revisão necessária!";
                }
            }


            /// <summary>
            /// Picks the icon by comparing against the exact text of MensagemDeValidacao, so the
            /// two strings must stay identical; all other rows get a transparent bitmap.
            /// </summary>
            public virtual Image Imagem
            {
                get
                {
                    if (MensagemDeValidacao == "Dados fora do prazo de validade. Revisão necessária!")
                        return Resources.outline_pending_black_18dp;
                    return TransparentBitmap.Bitmap;
                }
            }


            public CliforVM(ClienteFornecedorDTO clifor, int validadeCadastro)
            {
                this.validadeCadastro = validadeCadastro;
                Clifor = clifor;
            }
        }
    }
}
