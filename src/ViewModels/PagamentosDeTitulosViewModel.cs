/*
 * Loads payment rows for a date period and a company and supplier selection, and keeps an editable
 * filter beside a snapshot of the last applied one. The constructor that takes IViewServices
 * restores the filter from a saved JSON preference, and AplicaFiltro validates, snapshots, saves
 * and refreshes. Atualiza posts the filter to the REST service, fills each returned row's names
 * from the lookup lists sent with it, and rebuilds the bound collection. The rebuilt collection
 * holds one PagamentoVM per row plus a SumarioPagamentosVM added last, which totals every element
 * before it. CancelaFiltro copies the snapshot back, and Ordena and TextToSearch act on the loaded
 * collection.
 */
#region

using Constants.VO;
using DataTransfer.DTO;
using GRBase.Interfaces;
using GRBase.viewModel;
using Infra.TypeExtension;
using Newtonsoft.Json;
using Presentation.Infra.Collections;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using WebserviceClients.Rest;

#endregion

namespace PelvoVo.ViewModels
{
   public class PagamentosDeTitulosViewModel : VmBase, ISearchable
   {
      #region fields
      private readonly IViewServices view;
      /// <summary>
      /// Holds the literal "Visible" or "Collapsed"; edits to dates or selections set it visible,
      /// while applying or cancelling the filter collapses it.
      /// </summary>
      private string visibilidadeBotoesDoFiltro = "Collapsed";
      /// <summary>
      /// Live filter edited by the bound properties and posted as the request body; the date
      /// properties show a stored DateTime.MinValue as empty and validation reports it as missing.
      /// </summary>
      private FiltroDePagamentosDeTitulosDTO filtro;
      /// <summary>
      /// Snapshot of the last applied or initially loaded filter, which CancelaFiltro copies back
      /// into filtro.
      /// </summary>
      private FiltroDePagamentosDeTitulosDTO cloneDoFiltro;
      /// <summary>
      /// Last successful service response; a failed request leaves the previous response in place.
      /// </summary>
      private PagamentosDeTitulosDTO pagamentos;
      /// <summary>
      /// Bound rows, always rebuilt with the summary row as the last element so that
      /// SumarioPagamentosVM can exclude it by position.
      /// </summary>
      private ExtendedObservableCollection<PagamentoVM> pagamentosVM = new ExtendedObservableCollection<PagamentoVM>();
      private string textToSearch;
      #endregion

      #region PropForView
      public string VisibilidadeBotoesDoFiltro
      {
         get { return visibilidadeBotoesDoFiltro; }
         set
         {
            if (string.Equals(visibilidadeBotoesDoFiltro, value)) return;
            visibilidadeBotoesDoFiltro = value;
            OnPropertyChanged(nameof(VisibilidadeBotoesDoFiltro));
         }
      }

      public string DataInicial
      {
         get
         {
            return filtro.Periodo.DataInicial != DateTime.MinValue ?
                    filtro.Periodo.DataInicial.ToString("dd/MM/yyyy") : string.Empty;
         }
         set
         {
            // Compares against the formatted getter value, so re-entering the same day in
            // dd/MM/yyyy form changes nothing and raises no notification.
            if (string.Equals(DataInicial, value)) return;
            filtro.Periodo.DataInicial = value.FormatAndParse();
            VisibilidadeBotoesDoFiltro = "Visible";
            // Old errors for this field are removed before revalidating so they do not pile up;
            // only the start date is checked here, so an end-date error against the start date is
            // refreshed when DataFinal changes or AplicaFiltro runs.
            RemoveErrors(nameof(DataInicial));
            validaDataInicial();
            OnPropertyChanged(nameof(DataInicial));
         }
      }

      public string DataFinal
      {
         get
         {
            return filtro.Periodo.DataFinal != DateTime.MinValue ?
                    filtro.Periodo.DataFinal.ToString("dd/MM/yyyy") : string.Empty;
         }
         set
         {
            if (string.Equals(DataFinal, value)) return;
            filtro.Periodo.DataFinal = value.FormatAndParse();
            VisibilidadeBotoesDoFiltro = "Visible";
            RemoveErrors(nameof(DataFinal));
            // Revalidates the end date against the current start date as well as against the
            // 40-year limit.
            validaDataFinal();
            OnPropertyChanged(nameof(DataFinal));
         }
      }

      public IEnumerable<int> IdsEmpresasSelecionadas
      {
         get { return filtro.IdsEmpresas; }
         set
         {
            if (Equals(IdsEmpresasSelecionadas, value)) return;
            filtro.IdsEmpresas = value;
            // "Any company" is true when nothing or everything is selected: with 5 cached
            // companies, 0 or 5 ids give true and 3 ids give false.
            filtro.IsIncluirQualquerEmpresa = !filtro.IdsEmpresas.Any() || filtro.IdsEmpresas.Count() == Empresas.Count;
            VisibilidadeBotoesDoFiltro = "Visible";
            OnPropertyChanged(nameof(IdsEmpresasSelecionadas));
         }
      }

      public IEnumerable<int> IdsFornecedoresSelecionados
      {
         get { return filtro.IdsFornecedores; }
         set
         {
            if (Equals(IdsFornecedoresSelecionados, value)) return;
            filtro.IdsFornecedores = value;
            // Same rule as the company selection, counted against the cached supplier list.
            filtro.IsIncluirQualquerFornecedor = !filtro.IdsFornecedores.Any()
                                                 || filtro.IdsFornecedores.Count() == Fornecedores.Count;
            VisibilidadeBotoesDoFiltro = "Visible";
            OnPropertyChanged(nameof(IdsFornecedoresSelecionados));
         }
      }

      public string NomesDasEmpresasSelecionadas
      {
         get { return filtro.NomesDasEmpresas; }
         // Unlike the id setters, the name summaries do not reveal the filter buttons.
         set
         {
            if (string.Equals(NomesDasEmpresasSelecionadas, value)) return;
            filtro.NomesDasEmpresas = value;
            OnPropertyChanged(nameof(NomesDasEmpresasSelecionadas));
         }
      }

      public string NomesDosFornecedoresSelecionados
      {
         get { return filtro.NomesDosFornecedores; }
         set
         {
            if (string.Equals(NomesDosFornecedoresSelecionados, value)) return;
            filtro.NomesDosFornecedores = value;
            OnPropertyChanged(nameof(NomesDosFornecedoresSelecionados));
         }
      }

      public ExtendedObservableCollection<PagamentoVM> Pagamentos
      {
         get { return pagamentosVM; }
         set
         {
            if (Equals(pagamentosVM, value)) return;
            pagamentosVM = value;
            OnPropertyChanged(nameof(Pagamentos));
         }
      }
      #endregion

      #region properties
      public List<EmpresaDTO> Empresas
      {
         get
         {
            // Builds a new name-sorted list from the cache on every read, so each Count in the id
            // setters sorts the cache again.
            return Facilities.Caches.Cache.EmpresaCache.Empresas.OrderBy(e => e.Nome)
               .ToList();
         }
      }

      public List<ClienteFornecedorDTO> Fornecedores
      {
         get
         {
            return Facilities.Caches.Cache.ClienteFornecedorCache.Fornecedores.OrderBy(f => f.NomeFantasia)
               .ToList();
         }
      }
      #endregion

      #region constructors
      public PagamentosDeTitulosViewModel()
      { }

      public PagamentosDeTitulosViewModel(IViewServices view)
      {
         this.view = view;
         inicializaFiltro();
      }
      #endregion

      #region public methods
      /// <summary>
      /// Wait and default cursors bracket the whole reload; names must be filled in before the rows
      /// are wrapped, because PagamentoVM reads them from the DTO items.
      /// </summary>
      public void Atualiza()
      {
         view.ShowWaitCursor();
         // A failed request leaves the rows as they were.
         if (recuperaPagamentos())
         {
            denormalizaPagamentos();
            carregaPagamentos();
         }
         view.ShowDefaultCursor();
      }

      public void AplicaFiltro()
      {
         try
         {
            validaFiltro();
            // With errors the filter buttons stay visible and neither the snapshot nor the saved
            // preference changes.
            if (HasErrors) return;

            VisibilidadeBotoesDoFiltro = "Collapsed";
            // The snapshot is taken only after validation passes, so CancelaFiltro always returns
            // to a filter that was valid when applied.
            cloneDoFiltro = filtro.Clona();
            // Saved under the same key that inicializaFiltro reads, so the applied filter is
            // restored on the next construction.
            Facilities.classes.Login.SetPreferencia("FiltroDePagamentosDeTitulos", JsonConvert.SerializeObject(filtro));
            Atualiza();
         }
         catch (Exception ex)
         {
            view.ShowError(ex);
         }
      }

      public void CancelaFiltro()
      {
         try
         {
            VisibilidadeBotoesDoFiltro = "Collapsed";
            // Copies the last applied snapshot back into the live filter, dropping unapplied
            // edits and their errors; the dates and the name summaries are notified here.
            FiltroDePagamentosDeTitulosDTO.Copia(cloneDoFiltro, filtro);
            // Errors are cleared wholesale and both date fields are announced, so the view drops
            // any markers left by rejected edits.
            errors.Clear();
            RaiseErrorsChanged(nameof(DataInicial));
            RaiseErrorsChanged(nameof(DataFinal));
            notify("DataInicial");
            notify("DataFinal");
            notify("NomesDasEmpresasSelecionadas");
            notify("NomesDosFornecedoresSelecionados");
         }
         catch (Exception ex)
         {
            view.ShowError(ex);
         }
      }

      public void Ordena(string nomeDaPropriedade)
      {
         try
         {
            view.ShowWaitCursor();
            // Sorting is delegated to the collection by property name; the summary row is an
            // element of that collection too.
            pagamentosVM.Sort(nomeDaPropriedade);
         }
         catch (Exception ex)
         {
            view.ShowError(ex);
         }
         finally
         {
            view.ShowDefaultCursor();
         }
      }
      #endregion

      #region private methods
      private void inicializaFiltro()
      {
         // A null preference gives the default filter: no ids selected, any company and any
         // supplier, names "Qualquer", and a period from seven days before today up to today.
         var json = Facilities.classes.Login.GetPreferencia("FiltroDePagamentosDeTitulos");
         if (json == null)
         {
            filtro = new FiltroDePagamentosDeTitulosDTO
            {
               IdsEmpresas = new List<int>(),
               IdsFornecedores = new List<int>(),
               IsIncluirQualquerEmpresa = true,
               IsIncluirQualquerFornecedor = true,
               NomesDasEmpresas = "Qualquer",
               NomesDosFornecedores = "Qualquer",
               Periodo = new BasicPeriodoDTO(DateTime.Today.AddDays(-7), DateTime.Today)
            };
         }
         else
         {
            // A saved filter may lack fields, so null lists, names and period are replaced with
            // the defaults.
            filtro = JsonConvert.DeserializeObject<FiltroDePagamentosDeTitulosDTO>(json);
            filtro.IdsEmpresas = filtro.IdsEmpresas ?? new List<int>();
            filtro.IdsFornecedores = filtro.IdsFornecedores ?? new List<int>();
            // Unlike the setters, the flags are recomputed from emptiness alone, so a saved
            // selection of every company loads as a specific selection.
            filtro.IsIncluirQualquerEmpresa = !filtro.IdsEmpresas.Any();
            filtro.IsIncluirQualquerFornecedor = !filtro.IdsFornecedores.Any();
            filtro.NomesDasEmpresas = filtro.NomesDasEmpresas ?? "Qualquer";
            filtro.NomesDosFornecedores = filtro.NomesDosFornecedores ?? "Qualquer";
            filtro.Periodo = filtro.Periodo ?? new BasicPeriodoDTO(DateTime.Today.AddDays(-7), DateTime.Today);
         }
         // Snapshot taken at load, so CancelaFiltro before any AplicaFiltro returns to the
         // restored filter.
         cloneDoFiltro = filtro.Clona();
      }

      private bool recuperaPagamentos()
      {
         try
         {
            // Posts the whole live filter, including names and flags, as the request body; the
            // error is shown here and false tells Atualiza to keep the current rows.
            pagamentos = RestClient.Post<PagamentosDeTitulosDTO>(
               "FinanceiroAPI/ListaPagamentosDeTitulos",
               filtro);
            return true;
         }
         catch (Exception ex)
         {
            view.ShowError(ex);
            return false;
         }
      }

      private void denormalizaPagamentos()
      {
         // Lookups by Id: the returned lists must hold each id once, because ToDictionary throws
         // on duplicates, and every id a row refers to must be present, because the indexer throws
         // when a key is missing.
         var contasCorrentes = pagamentos.ContasCorrentes.ToDictionary(c => c.Id);
         var empresas = pagamentos.Empresas.ToDictionary(e => e.Id);
         var fornecedores = pagamentos.Fornecedores.ToDictionary(f => f.Id);
         foreach (var item in pagamentos.Itens)
         {
            // A row with no current-account id keeps a null account name instead of being looked
            // up.
            item.NomeDaContaCorrente = item.IdContaCorrente == null
                                          ? null
                                          : contasCorrentes[item.IdContaCorrente.Value].Nome;
            item.NomeDaEmpresa = empresas[item.IdEmpresa].Nome;
            // One supplier lookup fills name, CPF and CNPJ; the DTO items are modified in place.
            var fornecedor = fornecedores[item.IdFornecedor];
            item.NomeDoFornecedor = fornecedor.Nome;
            item.CpfDoFornecedor = fornecedor.Cpf;
            item.CnpjDoFornecedor = fornecedor.Cnpj;
         }
      }

      private void carregaPagamentos()
      {
         try
         {
            // Clearing before adding keeps exactly one summary row per load.
            Pagamentos.Clear();
            foreach (var item in pagamentos.Itens)
            {
               Pagamentos.AddItem(new PagamentoVM(item));
            }
            // The summary gets the live collection rather than a copy, so its totals are
            // recomputed from whatever rows the collection holds when read.
            Pagamentos.AddItem(new SumarioPagamentosVM(Pagamentos));
         }
         catch (Exception ex)
         {
            view.ShowError(ex);
         }
      }

      private void validaFiltro()
      {
         // Every stored error is cleared before both dates are checked; the start date goes first
         // because the end-date check compares against it.
         errors.Clear();
         validaDataInicial();
         validaDataFinal();
      }

      private void validaDataInicial()
      {
         var temDataInicial = filtro.Periodo.DataInicial > DateTime.MinValue;
         // The limit moves with the current day: a start date 41 years before today is rejected,
         // and one 39 years before is accepted.
         var limiteInferiorParaData = DateTime.Today.AddYears(-40);
         if (!temDataInicial)
         {
            AddError(nameof(DataInicial), "Data não informada");
            RaiseErrorsChanged(nameof(DataInicial));
            // A missing date yields only the "not informed" error, skipping the limit check.
            return;
         }
         if (filtro.Periodo.DataInicial < limiteInferiorParaData)
         {
            AddError(nameof(DataInicial), $"Data anterior a {limiteInferiorParaData:dd/MM/yyyy}");
            RaiseErrorsChanged(nameof(DataInicial));
         }
      }

      private void validaDataFinal()
      {
         // Checks run in order and the first failure wins: missing, older than 40 years, then
         // earlier than the start date, so an end date five days before the start date gets only
         // the last message.
         var temDataFinal = filtro.Periodo.DataFinal > DateTime.MinValue;
         var limiteInferiorParaData = DateTime.Today.AddYears(-40);
         if (!temDataFinal)
         {
            AddError(nameof(DataFinal), "Data não informada");
            RaiseErrorsChanged(nameof(DataFinal));
            return;
         }
         if (filtro.Periodo.DataFinal < limiteInferiorParaData)
         {
            AddError(nameof(DataFinal), $"Data anterior a {limiteInferiorParaData:dd/MM/yyyy}");
            RaiseErrorsChanged(nameof(DataFinal));
            return;
         }
         if (filtro.Periodo.DataFinal < filtro.Periodo.DataInicial)
         {
            AddError(nameof(DataFinal), "Data anterior à inicial");
            RaiseErrorsChanged(nameof(DataFinal));
         }
      }
      #endregion

      public string TextToSearch
      {
         get { return textToSearch; }
         set
         {
            // Notifies before searching so the box shows the text even if the search throws; the
            // wait cursor is reset in finally.
            if (string.Equals(textToSearch, value)) return;
            textToSearch = value;
            OnPropertyChanged(nameof(TextToSearch));
            try
            {
               view.ShowWaitCursor();
               pagamentosVM.Search(textToSearch);
            }
            catch (Exception ex)
            {
               view.ShowError(ex);
            }
            finally
            {
               view.ShowDefaultCursor();
            }
         }
      }

      /// <summary>
      /// Wraps one returned item for display; members are virtual so the summary row can blank
      /// identifying columns and compute totals.
      /// </summary>
      public class PagamentoVM
      {
         public PagamentosDeTitulosDTO.Item Item { get; }

         public virtual int? IdPagamento => Item.IdPagamento;

         public virtual int? IdContaAPagar => Item.IdContaAPagar;

         public virtual DateTime? DataVencimento => Item.DataVencimento;

         public virtual string NumeroDocumento => Item.NumeroDocumento;

         /// <summary>
         /// Names come out in the order of DocumentoFiscalIcmsVO.Documentos(), not of the item's
         /// codes, and codes absent from that list are dropped; the names go to FromList with a
         /// newline separator.
         /// </summary>
         public virtual string TiposDeDocumentosFiscais => Item.CodigosDocumentosFiscais == null || !Item.CodigosDocumentosFiscais.Any()
            ? null
            : DocumentoFiscalIcmsVO.Documentos()
               .Where(documento => Item.CodigosDocumentosFiscais.Contains(documento.Codigo))
               .Select(documento => documento.Nome)
               .ToList()
               .FromList("\n");

         /// <summary>
         /// Each code is turned into a string with ToString and passed to FromList with "/"; a null
         /// or empty list shows nothing.
         /// </summary>
         public virtual string CfopsDeEntrada => Item.CfopsDeEntrada == null || !Item.CfopsDeEntrada.Any()
            ? null
            : Item.CfopsDeEntrada
                  .Select(c => c.ToString())
                  .ToList()
                  .FromList("/");

         public virtual string NumeroParcela => Item.NumeroParcela;

         public virtual string NomeDaEmpresa => Item.NomeDaEmpresa;

         public virtual string NomeDoFornecedor => Item.NomeDoFornecedor;

         /// <summary>
         /// The CNPJ is used when it is not blank; otherwise the CPF is formatted, even when it too
         /// is empty.
         /// </summary>
         public virtual string CnpjCpfDoFornecedor =>
            !string.IsNullOrWhiteSpace(Item.CnpjDoFornecedor)
               ? Item.CnpjDoFornecedor.FormataCnpjCpf()
               : Item.CpfDoFornecedor.FormataCnpjCpf();

         public virtual decimal? ValorTotalDaContaAPagar => Item.ValorTotalDaContaAPagar;

         public virtual DateTime? DataPagamento => Item.DataPagamento;

         public virtual string FormaPagamento => Item.FormaPagamento;

         public virtual string NumeroCheque => Item.NumeroCheque;

         public virtual string NumeroComprovante => Item.NumeroComprovante;

         public virtual int? IdMovimentacaoFinanceira => Item.IdMovimentacaoFinanceira;

         public virtual string NomeDaContaCorrente => Item.NomeDaContaCorrente;

         /// <summary>
         /// A zero amount is shown as an empty cell rather than 0; the same rule applies to the
         /// five amounts below, but not to ValorTotalPago.
         /// </summary>
         public virtual decimal? ValorPrincipalPago => Item.ValorPrincipalPago != 0 ? Item.ValorPrincipalPago : (decimal?) null;

         public virtual decimal? ValorDosDescontosObtidos => Item.ValorDosDescontosObtidos != 0 ? Item.ValorDosDescontosObtidos : (decimal?)null;

         public virtual decimal? ValorDosJurosPagos => Item.ValorDosJurosPagos != 0 ? Item.ValorDosJurosPagos : (decimal?)null;

         public virtual decimal? ValorDaMultaPaga => Item.ValorDaMultaPaga != 0 ? Item.ValorDaMultaPaga : (decimal?)null;

         public virtual decimal? ValorDeOutrosAcrescimosPagos => Item.ValorDeOutrosAcrescimosPagos != 0 ? Item.ValorDeOutrosAcrescimosPagos : (decimal?)null;

         public virtual decimal? ValorDaVariacaoCambialPaga => Item.ValorDaVariacaoCambialPaga != 0 ? Item.ValorDaVariacaoCambialPaga : (decimal?)null;

         /// <summary>
         /// For principal 100, discount 10, interest 5, fine 3, other additions 2 and exchange
         /// variation 0, this gives 100.
         /// </summary>
         public virtual decimal? ValorTotalPago => Item.ValorPrincipalPago
                                                   - Item.ValorDosDescontosObtidos
                                                   + Item.ValorDosJurosPagos
                                                   + Item.ValorDaMultaPaga
                                                   + Item.ValorDeOutrosAcrescimosPagos
                                                   + Item.ValorDaVariacaoCambialPaga;

         public PagamentoVM()
         { }

         public PagamentoVM(PagamentosDeTitulosDTO.Item item)
         {
            Item = item;
         }
      }

      /// <summary>
      /// Total row placed last in the same collection, which blanks every non-monetary column and
      /// sums the amounts of all rows before it.
      /// </summary>
      public class SumarioPagamentosVM:PagamentoVM
      {
         /// <summary>
         /// Skips the last element, assumed to be this summary: with 3 payment rows Count is 4 and
         /// Take(3) reads the 3 rows, and with no payment rows every sum is 0.
         /// </summary>
         private IEnumerable<PagamentosDeTitulosDTO.Item> itens => pagamentosVM
            .Take(pagamentosVM.Count - 1)
            .Select(p => p.Item);

         private readonly ObservableCollection<PagamentoVM> pagamentosVM;

         public override int? IdPagamento => null;

         public override int? IdContaAPagar => null;

         public override DateTime? DataVencimento => null;

         public override string NumeroDocumento => null;

         public override string TiposDeDocumentosFiscais => null;

         public override string CfopsDeEntrada => null;

         public override string NumeroParcela => null;

         public override string NomeDaEmpresa => null;

         public override string NomeDoFornecedor => null;

         public override string CnpjCpfDoFornecedor => null;

         public override decimal? ValorTotalDaContaAPagar => null;

         public override DateTime? DataPagamento => null;

         public override string FormaPagamento => null;

         public override string NumeroCheque => null;

         public override string NumeroComprovante => null;

         public override int? IdMovimentacaoFinanceira => null;

         public override string NomeDaContaCorrente => null;

         public override decimal? ValorPrincipalPago
         {
            get
            {
               try
               {
                  // Any exception while summing, such as a decimal overflow, yields an empty cell
                  // instead of reaching the view; each amount below follows the same pattern.
                  return itens.Sum(i => i.ValorPrincipalPago);
               }
               catch
               {
                  return null;
               }
            }
         }

         public override decimal? ValorDosDescontosObtidos
         {
            get
            {
               try
               {
                  return itens.Sum(i => i.ValorDosDescontosObtidos);
               }
               catch
               {
                  return null;
               }
            }
         }

         public override decimal? ValorDosJurosPagos
         {
            get
            {
               try
               {
                  return itens.Sum(i => i.ValorDosJurosPagos);
               }
               catch
               {
                  return null;
               }
            }
         }

         public override decimal? ValorDaMultaPaga
         {
            get
            {
               try
               {
                  return itens.Sum(i => i.ValorDaMultaPaga);
               }
               catch
               {
                  return null;
               }
            }
         }

         public override decimal? ValorDeOutrosAcrescimosPagos
         {
            get
            {
               try
               {
                  return itens.Sum(i => i.ValorDeOutrosAcrescimosPagos);
               }
               catch
               {
                  return null;
               }
            }
         }


         public override decimal? ValorDaVariacaoCambialPaga
         {
            get
            {
               try
               {
                  return itens.Sum(i => i.ValorDaVariacaoCambialPaga);
               }
               catch
               {
                  return null;
               }
            }
         }

         /// <summary>
         /// Unlike the per-row amounts, a total of zero is shown as 0 rather than blank.
         /// </summary>
         public override decimal? ValorTotalPago
         {
            get
            {
               try
               {
                  // Per row this is principal minus discounts plus interest, fine, other additions
                  // and exchange variation, so it matches each row's own total.
                  return itens.Sum(i => i.ValorPrincipalPago
                                        - i.ValorDosDescontosObtidos
                                        + i.ValorDosJurosPagos
                                        + i.ValorDaMultaPaga
                                        + i.ValorDeOutrosAcrescimosPagos
                                        + i.ValorDaVariacaoCambialPaga);
               }
               catch
               {
                  return null;
               }
            }
         }

         /// <summary>
         /// Keeps a reference to the bound collection, so later changes to it change the totals on
         /// the next read.
         /// </summary>
         public SumarioPagamentosVM(ObservableCollection<PagamentoVM> pagamentosVM)
         {
            this.pagamentosVM = pagamentosVM;
         }
      }
   }
}
