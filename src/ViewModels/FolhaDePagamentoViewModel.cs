/*
 * Backs a payroll-sheet edit screen: it wraps a FolhaDePagamentoDTO, exposes its fields for
 * binding, and keeps the sheet's totals, accounting items, payment commitments and per-supplier
 * payees consistent as the user edits them. Edits reach the sheet through the view model's
 * property setters or through the ListChanged handlers hooked to its provento, desconto, tributo
 * and compromisso lists. Each edit runs a chain on Folha: totals, then net value, then items, then
 * the items' total, then commitments. Favorecidos is derived from Folha.Compromissos by grouping
 * per supplier, and a due date typed on a payee is pushed back onto that supplier's commitments.
 * Saving runs both validations, sends the sheet to the Financeiro3 web service, copies back Id and
 * TimeStamp, and closes the view.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using GRBase.viewModel;
using GRBase.generico;
using Infra.Type;
using Domain.selectable;
using Infra.TypeExtension;
using Infra.Service;
using Constants;
using Presentation.Infra.Lookup;
using Infra;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// The view model raises change notifications through notify from VmBase, and the view reaches
    /// it only through its public commands and bindable properties.
    /// </summary>
    public class FolhaDePagamentoViewModel : VmBase
    {
        /// <summary>
        /// Receives every user-facing side effect: the wait and default cursor, error messages, the
        /// selection dialogs and closing the screen.
        /// </summary>
        private readonly IView view;
        /// <summary>
        /// Turns the history template and the sheet's data into the default Historico text when
        /// GeraHistorico is called.
        /// </summary>
        private readonly GeradorDeHistoricoDaFolhaDePagamento geradorDeHistorico = new GeradorDeHistoricoDaFolhaDePagamento();

        /// <summary>
        /// Holds one row per supplier, rebuilt from Folha.Compromissos by carregaFavorecidos, so
        /// its rows are derived data and not stored on the sheet itself.
        /// </summary>
        public BindingList<Favorecido> Favorecidos { get; } = new BindingList<Favorecido>();

        /// <summary>
        /// Any exception while loading is shown to the user, and the finally block restores the
        /// cursor; in that case the object may be left with some lists or handlers not yet set.
        /// </summary>
        public FolhaDePagamentoViewModel(IView view, FolhaDePagamentoDTO folha)
        {
            try
            {
                this.view = view;

                view.showWaitCursor();

                // This goes through the Folha setter, which raises the notifications that refresh
                // every binding tied to the sheet.
                Folha = folha;
                Empresas = new BindingList<EmpresaDTO>(Facilities.Caches.Cache.EmpresaCache.EmpresasAtivas
                                                                    .OrderBy(e => e.RazaoSocial)
                                                                    .ToList());
                Eventos = new BindingList<EventosDeFolhaDePagamentoDTO.Evento>(Facilities.Caches.CacheLocal.EventosDeFolha.Eventos
                                                                                                            .Where(e => e.IsAtivo)
                                                                                                            .OrderBy(e => e.Nome)
                                                                                                            .ToList());
                // Payees are built before the handlers are hooked, so this first build runs
                // without triggering any handler.
                carregaFavorecidos();

                Folha.PropertyChanged += folha_PropertyChanged;
                Folha.Proventos.ListChanged += proventos_ListChanged;
                Folha.Descontos.ListChanged += descontos_ListChanged;
                Folha.Tributos.ListChanged += tributos_ListChanged;
                Folha.Compromissos.ListChanged += compromissos_ListChanged;
                Favorecidos.ListChanged += favorecidos_ListChanged;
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
        /// The flags below are read from system parameters on each access, so a parameter changed
        /// in the cache takes effect at the next binding refresh.
        /// </summary>
        public bool IsAnoAgricolaVisivel => Facilities.Caches.Cache.ParametroDeSistemaCache.IsVerticalAgricola;
        public bool IsImovelRuralVisivel => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IRPF_ATIVADO");
        /// <summary>
        /// An estate can be required only when the estate feature itself is enabled, so both
        /// parameters must be true.
        /// </summary>
        public bool IsImovelRuralObrigatorio => IsImovelRuralVisivel && Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IMOVEL_RURAL_OBRIGATORIO");
        /// <summary>
        /// An Id of 0 marks a sheet not yet saved; SalvaFolha copies the server's Id back, after
        /// which company and CEI registration are locked.
        /// </summary>
        public bool PodeAlterarEmpresa => Folha.Id == 0;
        public bool PodeAlterarMatriculaCEI => Folha.Id == 0;
        public string HistoricoPadrao => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametro("HISTORICO_FOLHA_DE_PAGAMENTO");
        /// <summary>
        /// The asterisk marks the field as required in the label, and it follows the same rule that
        /// valida enforces.
        /// </summary>
        public string RotuloImovelRural => IsImovelRuralObrigatorio ? "Imóvel *" : "Imóvel";

        /// <summary>
        /// The generated text overwrites whatever Historico the user had typed.
        /// </summary>
        public void GeraHistorico()
        {
            Folha.Historico = geradorDeHistorico.GeraHistorico(HistoricoPadrao, Folha.Categoria,
                                                               Folha.NomeDoFuncionario, Folha.MatriculaCEI,
                                                               Folha.DataDeReferencia);
        }

        /// <summary>
        /// The list handler ignores ItemAdded, so adding a blank line does not recalculate anything
        /// until its code or value is edited.
        /// </summary>
        public void IncluiProvento()
        {
            Folha.Proventos.Add(new FolhaDePagamentoDTO.Provento());
        }

        /// <summary>
        /// The list handler ignores ItemDeleted, so after a removal this method must run the
        /// recalculation chain itself, or the totals, items and commitments would still include the
        /// removed line.
        /// </summary>
        public void ExcluiProvento(int indice)
        {
            try
            {
                Folha.Proventos.RemoveAt(indice);
                // The steps run in dependency order: the proventos total feeds the net value, and
                // the items and commitments are computed after that.
                Folha.CalculaTotalDosProventos();
                Folha.CalculaValorLiquido();
                Folha.CalculaItens(Facilities.Caches.CacheLocal.EventosDeFolha);
                Folha.CalculaTotalDosItens();
                Folha.CalculaCompromissos(Facilities.Caches.CacheLocal.ParametrosDeFolhaDePagamento,
                                          Facilities.Caches.CacheLocal.EventosDeFolha);
            }
            catch (ArgumentOutOfRangeException)
            {
                // Este catch serve apenas para ignorar a exceção gerada quando se clica no botão
                // de excluir, sem haver item selecionado no grid.
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                // Only the cursor is reset here; this method never sets the wait cursor itself.
                view.showDefaultCursor();
            }
        }

        public void IncluiDesconto()
        {
            Folha.Descontos.Add(new FolhaDePagamentoDTO.Desconto());
        }

        /// <summary>
        /// This mirrors ExcluiProvento for deductions: the handler ignores ItemDeleted, so the
        /// totals are recomputed explicitly after the removal.
        /// </summary>
        public void ExcluiDesconto(int indice)
        {
            try
            {
                Folha.Descontos.RemoveAt(indice);
                Folha.CalculaTotalDosDescontos();
                Folha.CalculaValorLiquido();
                Folha.CalculaItens(Facilities.Caches.CacheLocal.EventosDeFolha);
                Folha.CalculaTotalDosItens();
                Folha.CalculaCompromissos(Facilities.Caches.CacheLocal.ParametrosDeFolhaDePagamento,
                                          Facilities.Caches.CacheLocal.EventosDeFolha);
            }
            catch (ArgumentOutOfRangeException)
            {
                // Este catch serve apenas para ignorar a exceção gerada quando se clica no botão
                // de excluir, sem haver item selecionado no grid.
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
        /// Shows a multi-select dialog of active events of type Provento, sorted by code with
        /// nothing preselected, and appends one line per newly chosen event with its debit account
        /// already resolved.
        /// </summary>
        public void SelecionaProventos()
        {
            try
            {
                var proventos = Eventos.Where(p => p.Tipo == "Provento")
                                       .OrderBy(p => p.Codigo)
                                       .ToList();
                var eventos = new ExtendedSelectableListFactory().Create(proventos, new List<int>());

                var idsSelecionados = view.SelecionaMultiplosItens("Seleção de vencimentos", eventos, null, true);
                // A null result means the dialog was cancelled, so the sheet is left untouched.
                if (idsSelecionados == null)
                    return; // Aborta.

                foreach (var idEvento in idsSelecionados)
                {
                    // An event already on the sheet is skipped, so selecting it twice never
                    // creates a duplicate line.
                    var provento = Folha.Proventos.FirstOrDefault(p => p.IdEvento == idEvento);
                    if (provento == null) // Se ja existe o mesmo evento, ignora-o.
                    {
                        var evento = proventos.FirstOrDefault(c => c.Id == idEvento);
                        // An id that is not among the listed proventos is skipped without an
                        // error.
                        if (evento == null) continue;

                        if (evento.Tipo != "Provento")
                            throw new Exception($"O evento {evento.Codigo} - {evento.Nome} não é um provento!");

                        // The debit account depends on the sheet's category, so the same event can
                        // post to a different account on each kind of payroll.
                        var conta = recuperaContaDebitoDeProvento(evento);
                        // Throwing here stops the loop, but lines added earlier in the same
                        // selection stay on the sheet, and the message is shown by the catch
                        // below.
                        if (conta == null)
                            throw new Exception("Evento não parametrizado para esta categoria de folha de pagamento!");

                        provento = new FolhaDePagamentoDTO.Provento
                        {
                            IdEvento = evento.Id,
                            Codigo = evento.Codigo,
                            Nome = evento.Nome,
                            IdContaContabil = conta.Id,
                            CodigoReduzidoDaContaContabil = conta.CodigoReduzido,
                            NomeDaContaContabil = conta.Nome
                        };

                        // ItemAdded is ignored by the handler, so no totals change here; they are
                        // recalculated once the user enters a value.
                        Folha.Proventos.Add(provento);
                    }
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
        /// Works like SelecionaProventos for events of type Desconto, except that each deduction
        /// takes the credit account for the sheet's category.
        /// </summary>
        public void SelecionaDescontos()
        {
            try
            {
                var descontos = Eventos.Where(c => c.Tipo == "Desconto")
                                       .OrderBy(c => c.Codigo)
                                       .ToList();
                var eventos = new ExtendedSelectableListFactory().Create(descontos, new List<int>());

                var idsSelecionados = view.SelecionaMultiplosItens("Seleção de descontos", eventos, null, true);
                if (idsSelecionados == null)
                    return; // Aborta.

                foreach (var idEvento in idsSelecionados)
                {
                    // Deductions already present for the same event are skipped.
                    var desconto = Folha.Descontos.FirstOrDefault(d => d.IdEvento == idEvento);
                    if (desconto == null) // Se ja existe o mesmo evento, ignora-o.
                    {
                        var evento = descontos.FirstOrDefault(c => c.Id == idEvento);
                        if (evento == null) continue;

                        if (evento.Tipo != "Desconto")
                            throw new Exception($"O evento {evento.Codigo} - {evento.Nome} não é um desconto!");

                        var conta = recuperaContaCreditoDeDesconto(evento);
                        if (conta == null)
                            throw new Exception("Evento não parametrizado para esta categoria de folha de pagamento!");

                        desconto = new FolhaDePagamentoDTO.Desconto
                        {
                            IdEvento = evento.Id,
                            Codigo = evento.Codigo,
                            Nome = evento.Nome,
                            IdContaContabil = conta.Id,
                            CodigoReduzidoDaContaContabil = conta.CodigoReduzido,
                            NomeDaContaContabil = conta.Nome
                        };

                        Folha.Descontos.Add(desconto);
                    }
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
        /// The list is fetched from the Imobilizado web service for the sheet's company, so
        /// Folha.IdEmpresa should be set before calling this.
        /// </summary>
        public void SelecionaImovelRural()
        {
            try
            {
                view.showWaitCursor();

                var imoveis = WebserviceClients.Services.Imobilizado.ListaImoveisHabilitadosParaLancamentos(Facilities.classes.Login.SessionId, Folha.IdEmpresa);
                var itens = new ExtendedSelectableListFactory().Create(imoveis.Itens, null);
                var si = view.SelecionaItem("Selecione o imóvel", itens);
                if (si == null) return;

                // Going through the IdImovelRural setter clears the cached estate and rebuilds the
                // description; the description comes from the local estate cache, not from the
                // list shown in the dialog.
                IdImovelRural = si.Id;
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
        /// Setting the id to null also clears the stored estate description through the setter.
        /// </summary>
        public void DesvinculaImovelRural()
        {
            try
            {
                IdImovelRural = null;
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
        /// Both validations throw a single exception holding all their messages, so nothing is sent
        /// to the server unless every check passes.
        /// </summary>
        public void SalvaFolha()
        {
            try
            {
                view.showWaitCursor();

                // Payee due dates are checked first, so when a payee has no due date only that
                // message is shown and valida never runs.
                validaFavorecidos();
                valida();

                var f = WebserviceClients.Services.Financeiro3.SalvaFolhaDePagamento(Facilities.classes.Login.SessionId, Folha);
                // Copying back Id and TimeStamp updates the DTO in memory to match the saved
                // record, even though the view is closed right after.
                Folha.Id = f.Id;
                Folha.TimeStamp = f.TimeStamp;

                // The true argument is passed to the view's close call once the save has
                // succeeded.
                view.Fecha(true);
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

        // Exclui os proventos cujos códigos estejam em branco.
        public void ExcluiProventosSemCodigo()
        {
            // ToList takes a snapshot first, because removing items from a BindingList while
            // enumerating it would throw; the removals fire ItemDeleted, which the handler
            // ignores, so nothing is recalculated.
            foreach (var provento in Folha.Proventos.Where(p => string.IsNullOrEmpty(p.Codigo))
                                                    .ToList())
            {
                Folha.Proventos.Remove(provento);
            }
        }

        // Exclui os descontos cujos códigos estejam em branco.
        public void ExcluirDescontosSemCodigo()
        {
            // The same snapshot pattern as for proventos; deductions with a null or empty Codigo
            // are removed without recalculating.
            foreach (var desconto in Folha.Descontos.Where(d => string.IsNullOrEmpty(d.Codigo))
                                                    .ToList())
            {
                Folha.Descontos.Remove(desconto);
            }
        }

        /// <summary>
        /// Reruns the full chain in the same order the edit handlers use, then rebuilds the payees
        /// from the fresh commitments.
        /// </summary>
        public void Recalcula()
        {
            Folha.CalculaTotalDosProventos();
            Folha.CalculaValorLiquido();
            Folha.CalculaItens(Facilities.Caches.CacheLocal.EventosDeFolha);
            Folha.CalculaTotalDosItens();
            Folha.CalculaCompromissos(Facilities.Caches.CacheLocal.ParametrosDeFolhaDePagamento,
                                      Facilities.Caches.CacheLocal.EventosDeFolha);
            carregaFavorecidos();
        }

        /// <summary>
        /// Groups commitments by supplier: each payee's Valor is the sum for that supplier, and its
        /// due date and name come from the first commitment found. For example, commitments of 100
        /// and 50 for supplier 7 plus 30 for supplier 9 give two payees, one of 150 and one of 30.
        /// </summary>
        private void carregaFavorecidos()
        {
            // Clearing discards any due dates the user typed on payees; only dates already copied
            // onto the commitments survive a rebuild.
            Favorecidos.Clear();

            foreach (var compromisso in Folha.Compromissos)
            {
                var favorecido = Favorecidos.FirstOrDefault(f => f.IdFornecedor == compromisso.IdFornecedor);
                if (favorecido == null)
                {
                    // A supplier missing from the cache still gets a payee row, with an empty
                    // name.
                    var fornecedor = Facilities.Caches.Cache.ClienteFornecedorCache.Consulta(compromisso.IdFornecedor);
                    favorecido = new Favorecido
                    {
                        IdFornecedor = compromisso.IdFornecedor,
                        NomeDoFornecedor = fornecedor == null ? string.Empty : fornecedor.Nome,
                        Vencimento = compromisso.Vencimento
                    };
                    Favorecidos.Add(favorecido);
                }
                // This change raises ItemChanged for Valor, which favorecidos_ListChanged ignores,
                // so the running sum does not write back to the commitments.
                favorecido.Valor += compromisso.Valor;
            }
        }

        /// <summary>
        /// Copies a payee's due date onto every commitment of that supplier;
        /// compromissos_ListChanged ignores Vencimento, so this does not rebuild Favorecidos in
        /// turn.
        /// </summary>
        private void carregaCompromissos(int idFornecedor, DateTime? vencimento)
        {
            foreach (var c in Folha.Compromissos.Where(c => c.IdFornecedor == idFornecedor)
                                                .ToList())
            {
                c.Vencimento = vencimento;
            }
        }

        /// <summary>
        /// Collects every failed rule into one message, one line each, and throws once at the end
        /// so the user sees all problems together.
        /// </summary>
        private void valida()
        {
            var msg = new StringBuilder();

            // The limit is ten years before the current year, so a reference date eleven years
            // back fails while one ten years back passes.
            var anoMinimo = DateTime.Today.Year - 10;
            if (DataDeReferencia.Year < DateTime.Today.Year - 10)
                msg.AppendLine($"O ano não pode ser inferior a {anoMinimo}!");

            if (Folha.IdEmpresa == 0)
                msg.AppendLine("O nome da empresa é obrigatório!");

            if (Folha.IdCentroDeCusto == 0)
                msg.AppendLine("O nome do centro de custos é obrigatório!");

            if (IsImovelRuralObrigatorio)
            {
                if (!Folha.IdImovel.HasValue)
                    msg.AppendLine("O imóvel rural é obrigatório!");
            }

            // IdAnoAgricola is 0 when no agricultural year matched the launch date in the
            // DataDeLancamento setter.
            if (Folha.IdAnoAgricola == 0)
                msg.AppendLine("Ano inválido!");

            if (string.IsNullOrEmpty(Folha.Historico))
                msg.AppendLine("O histórico é obrigatório!");

            // The line checks run only when ContemProventos is true, so on other sheets lines with
            // zero values or missing events pass.
            if (Folha.ContemProventos)
            {
                if (Folha.Proventos.Where(p => p.Valor == 0).Any())
                    msg.AppendLine("Há um ou mais vencimentos sem valor!");

                // IdEvento is 0 when the code typed on the line did not resolve, because the
                // Codigo handler resets the line's fields on failure.
                if (Folha.Proventos.Where(p => p.IdEvento == 0).Any())
                    msg.AppendLine("Há um ou mais vencimentos sem código de evento ou com código de evento incorreto!");

                if (Folha.Descontos.Where(d => d.Valor == 0).Any())
                    msg.AppendLine("Há um ou mais descontos sem valor!");

                if (Folha.Descontos.Where(d => d.IdEvento == 0).Any())
                    msg.AppendLine("Há um ou mais descontos sem código de evento ou com código de evento incorreto!");
            }

            if (!Folha.Itens.Any())
                msg.AppendLine("A informação dos débitos e créditos é obrigatória!");

            // Every item must carry a non-zero amount on exactly one side: this rejects items with
            // neither side, and the next check rejects items with both, so a debit of 100 with a
            // credit of 0 passes.
            if (Folha.Itens.Where(i => (!i.ValorDebito.HasValue || i.ValorDebito.Value == 0) && (!i.ValorCredito.HasValue || i.ValorCredito.Value == 0)).Any())
                msg.AppendLine("Há um ou mais débitos e/ou créditos sem valor!");

            if (Folha.Itens.Where(i => (i.ValorDebito.HasValue && i.ValorDebito.Value != 0) && (i.ValorCredito.HasValue && i.ValorCredito.Value != 0)).Any())
                msg.AppendLine("Informe apenas o valor a débito ou a crédito em cada lançamento!");

            // The two totals are compared exactly, so even a difference of one cent fails the
            // check.
            if (Folha.ValorTotalDosDebitos != Folha.ValorTotalDosCreditos)
                msg.AppendLine("O valor total de débitos e créditos deve ser igual!");

            if (Folha.Itens.Where(i => i.IdContaContabil == 0).Any())
                msg.AppendLine("Há um ou mais débitos e/ou créditos com conta incorreta!");

            // Commitments of zero or negative value need no due date; the others must have one
            // whose day difference from the launch date, as given by DiferencaAbsolutaEmDias, is
            // at most 90.
            foreach (var c in Folha.Compromissos.Where(c => c.Valor > 0))
            {
                if (!c.Vencimento.HasValue)
                    msg.AppendLine($"Informe o vencimento da conta {c.NomeDaContaContabil}!");
                else if (c.Vencimento.Value.DiferencaAbsolutaEmDias(Folha.DataDeLancamento) > 90)
                    msg.AppendLine("Data de vencimento incompatível com a data de lançamento!");
            }

            if (msg.Length > 0)
                throw new Exception(msg.ToString());
        }

        /// <summary>
        /// Throws one exception naming every payee whose due date is still empty.
        /// </summary>
        private void validaFavorecidos()
        {
            var msg = new StringBuilder();

            foreach (var favorecido in Favorecidos)
            {
                if (!favorecido.Vencimento.HasValue)
                    msg.AppendLine($"Vencimento da conta a pagar a {favorecido.NomeDoFornecedor} não informado!");
            }

            if (msg.Length > 0)
                throw new Exception(msg.ToString());
        }

        /// <summary>
        /// Picks the event's debit account for the sheet's category; any category outside the eight
        /// cases returns null, and callers treat a null here, or a null from the lookup, as an
        /// event not set up for this category.
        /// </summary>
        private ContaContabilDTO recuperaContaDebitoDeProvento(EventosDeFolhaDePagamentoDTO.Evento evento)
        {
            switch (Folha.Categoria)
            {
                case "Adiantamento Décimo Terceiro":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaDebitoAdtoDecimoTerceiro);

                case "Férias":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaDebitoFerias);

                case "Adiantamento Salário":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaDebitoAdtoSalario);

                case "Autônomos":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaDebitoAutonomos);

                case "Décimo Terceiro":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaDebitoDecimoTerceiro);

                case "Pró-labore":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaDebitoProLabore);

                case "Rescisão":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaDebitoRescisao);

                case "Salário Mensal":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaDebitoSalarioMensal);
            }

            return null;
        }

        /// <summary>
        /// The credit-side counterpart, used for deductions, with the same eight categories and the
        /// same null result for any other.
        /// </summary>
        private ContaContabilDTO recuperaContaCreditoDeDesconto(EventosDeFolhaDePagamentoDTO.Evento evento)
        {
            switch (Folha.Categoria)
            {
                case "Adiantamento Décimo Terceiro":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaCreditoAdtoDecimoTerceiro);

                case "Férias":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaCreditoFerias);

                case "Adiantamento Salário":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaCreditoAdtoSalario);

                case "Autônomos":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaCreditoAutonomos);

                case "Décimo Terceiro":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaCreditoDecimoTerceiro);

                case "Pró-labore":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaCreditoProLabore);

                case "Rescisão":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaCreditoRescisao);

                case "Salário Mensal":
                    return Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(evento.IdContaCreditoSalarioMensal);
            }

            return null;
        }

        /// <summary>
        /// Reacts to changes raised by the sheet itself; properties not listed here cause no
        /// recalculation.
        /// </summary>
        private void folha_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(Folha.IdFuncionario):
                    // A change of employee recalculates only the commitments, not the totals or
                    // items.
                    Folha.CalculaCompromissos(Facilities.Caches.CacheLocal.ParametrosDeFolhaDePagamento,
                                              Facilities.Caches.CacheLocal.EventosDeFolha);
                    break;

                case nameof(Folha.IdEmpresa):
                    // If the id is not among the active companies loaded in the constructor,
                    // Folha.Empresa becomes null.
                    var emp = Empresas.Where(em => em.Id == Folha.IdEmpresa).FirstOrDefault();
                    Folha.Empresa = emp;
                    break;
            }
        }

        /// <summary>
        /// Adds and deletes are ignored here, so the methods that add or remove lines recalculate
        /// themselves when they need to.
        /// </summary>
        private void proventos_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded ||
                e.ListChangedType == ListChangedType.ItemDeleted)
            {
                return;
            }

            // Only the name of the changed property matters; a change to any other provento
            // property falls outside both cases and does nothing.
            switch (e.PropertyDescriptor.Name)
            {
                case nameof(FolhaDePagamentoDTO.Provento.Codigo):
                    var provento = Folha.Proventos[e.NewIndex];
                    try
                    {
                        // The code is matched against active Provento events; when nothing
                        // matches, evento is null and the next line throws, which sends control to
                        // the catch.
                        var evento = Eventos.FirstOrDefault(c => c.Codigo == provento.Codigo && c.Tipo == "Provento" && c.IsAtivo);

                        if (evento.Tipo != "Provento")
                            throw new Exception($"O evento {evento.Codigo} - {evento.Nome} não é um provento!");

                        var conta = recuperaContaDebitoDeProvento(evento);
                        if (conta == null)
                            throw new Exception("Evento não parametrizado para esta categoria de folha de pagamento!");

                        provento.IdEvento = evento.Id;
                        provento.Nome = evento.Nome;
                        provento.IdContaContabil = conta.Id;
                        provento.CodigoReduzidoDaContaContabil = conta.CodigoReduzido;
                        provento.NomeDaContaContabil = conta.Nome;
                    }
                    catch
                    {
                        provento.IdEvento = 0;
                        provento.Nome = string.Empty;
                        provento.IdContaContabil = 0;
                        provento.CodigoReduzidoDaContaContabil = 0;
                        provento.NomeDaContaContabil = string.Empty;
                    }
                    // A code change does not alter the value, so the proventos total is not
                    // recomputed; the items and commitments are, because the event and account may
                    // have changed.
                    Folha.CalculaValorLiquido();
                    Folha.CalculaItens(Facilities.Caches.CacheLocal.EventosDeFolha);
                    Folha.CalculaTotalDosItens();
                    Folha.CalculaCompromissos(Facilities.Caches.CacheLocal.ParametrosDeFolhaDePagamento,
                                              Facilities.Caches.CacheLocal.EventosDeFolha);
                    break;

                // A value change runs the whole chain and then rebuilds the payees, since the
                // commitment amounts may have changed.
                case nameof(FolhaDePagamentoDTO.Provento.Valor):
                    Folha.CalculaTotalDosProventos();
                    Folha.CalculaValorLiquido();
                    Folha.CalculaItens(Facilities.Caches.CacheLocal.EventosDeFolha);
                    Folha.CalculaTotalDosItens();
                    Folha.CalculaCompromissos(Facilities.Caches.CacheLocal.ParametrosDeFolhaDePagamento,
                                              Facilities.Caches.CacheLocal.EventosDeFolha);
                    carregaFavorecidos();
                    break;
            }
        }

        /// <summary>
        /// Mirrors proventos_ListChanged for deductions, resolving codes against active Desconto
        /// events and their credit accounts.
        /// </summary>
        private void descontos_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded ||
                e.ListChangedType == ListChangedType.ItemDeleted)
            {
                return;
            }

            switch (e.PropertyDescriptor.Name)
            {
                case nameof(FolhaDePagamentoDTO.Desconto.Codigo):
                    var desconto = Folha.Descontos[e.NewIndex];
                    try
                    {
                        var evento = Eventos.FirstOrDefault(c => c.Codigo == desconto.Codigo && c.Tipo == "Desconto" && c.IsAtivo);

                        if (evento.Tipo != "Desconto")
                            throw new Exception($"O evento {evento.Codigo} - {evento.Nome} não é um desconto!");

                        var conta = recuperaContaCreditoDeDesconto(evento);
                        if (conta == null)
                            throw new Exception("Evento não parametrizado para esta categoria de folha de pagamento!");

                        desconto.IdEvento = evento.Id;
                        desconto.Nome = evento.Nome;
                        desconto.IdContaContabil = conta.Id;
                        desconto.CodigoReduzidoDaContaContabil = conta.CodigoReduzido;
                        desconto.NomeDaContaContabil = conta.Nome;
                    }
                    catch
                    {
                        desconto.IdEvento = 0;
                        desconto.Nome = string.Empty;
                        desconto.IdContaContabil = 0;
                        desconto.CodigoReduzidoDaContaContabil = 0;
                        desconto.NomeDaContaContabil = string.Empty;
                    }
                    Folha.CalculaValorLiquido();
                    Folha.CalculaItens(Facilities.Caches.CacheLocal.EventosDeFolha);
                    Folha.CalculaTotalDosItens();
                    Folha.CalculaCompromissos(Facilities.Caches.CacheLocal.ParametrosDeFolhaDePagamento,
                                              Facilities.Caches.CacheLocal.EventosDeFolha);
                    break;

                // Updates the deductions total first, because the net value is derived from it.
                case nameof(FolhaDePagamentoDTO.Desconto.Valor):
                    Folha.CalculaTotalDosDescontos();
                    Folha.CalculaValorLiquido();
                    Folha.CalculaItens(Facilities.Caches.CacheLocal.EventosDeFolha);
                    Folha.CalculaTotalDosItens();
                    Folha.CalculaCompromissos(Facilities.Caches.CacheLocal.ParametrosDeFolhaDePagamento,
                                              Facilities.Caches.CacheLocal.EventosDeFolha);
                    carregaFavorecidos();
                    break;
            }
        }

        /// <summary>
        /// Reacts only to a property named Valor (nameof gives just the member name), updating
        /// items and commitments without touching the totals or the net value.
        /// </summary>
        private void tributos_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded ||
                e.ListChangedType == ListChangedType.ItemDeleted)
            {
                return;
            }

            if (e.PropertyDescriptor.Name == nameof(FolhaDePagamentoDTO.Provento.Valor))
            {
                Folha.CalculaItens(Facilities.Caches.CacheLocal.EventosDeFolha);
                Folha.CalculaTotalDosItens();
                Folha.CalculaCompromissos(Facilities.Caches.CacheLocal.ParametrosDeFolhaDePagamento,
                                          Facilities.Caches.CacheLocal.EventosDeFolha);
            }
        }

        /// <summary>
        /// Reset is ignored as well, so a whole-list rebuild of the commitments does not trigger
        /// carregaFavorecidos; Recalcula calls it explicitly.
        /// </summary>
        private void compromissos_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded ||
                e.ListChangedType == ListChangedType.ItemDeleted ||
                e.ListChangedType == ListChangedType.Reset)
            {
                return;
            }

            // A change of due date is not handled here, which keeps carregaCompromissos from
            // starting a rebuild of Favorecidos.
            switch (e.PropertyDescriptor.Name)
            {
                case nameof(FolhaDePagamentoDTO.Compromisso.Valor):
                    carregaFavorecidos();
                    break;

                case nameof(FolhaDePagamentoDTO.Compromisso.IdFornecedor):
                    carregaFavorecidos();
                    break;
            }
        }

        /// <summary>
        /// Only a due-date change on a payee is handled; the Valor changes made during a rebuild
        /// are ignored.
        /// </summary>
        private void favorecidos_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded ||
                e.ListChangedType == ListChangedType.ItemDeleted ||
                e.ListChangedType == ListChangedType.Reset)
            {
                return;
            }

            // Vencimento raises VencimentoFormatado before Vencimento, so a date set through
            // either property ends up here; the VencimentoFormatado setter raises the name twice,
            // and the second pass writes the same dates again.
            if (e.PropertyDescriptor.Name == nameof(Favorecido.VencimentoFormatado))
            {
                var f = Favorecidos[e.NewIndex];
                carregaCompromissos(f.IdFornecedor, f.Vencimento);
            }
        }

        /// <summary>
        /// Implements INotifyPropertyChanged so that the BindingList holding it turns property
        /// changes into ItemChanged events carrying the property name.
        /// </summary>
        public class Favorecido : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            public int IdFornecedor
            {
                get => idFornecedor;
                set
                {
                    if (idFornecedor == value) return;
                    idFornecedor = value;
                    notify(nameof(IdFornecedor));
                }
            }

            private int idFornecedor;

            public string NomeDoFornecedor
            {
                get => nomeDoFornecedor;
                set
                {
                    // Each setter returns early on an equal value, so assigning the same value
                    // raises no event and starts no propagation.
                    if (string.Equals(nomeDoFornecedor, value, StringComparison.Ordinal)) return;
                    nomeDoFornecedor = value;
                    notify(nameof(NomeDoFornecedor));
                }
            }

            private string nomeDoFornecedor;

            public DateTime? Vencimento
            {
                get => vencimento;
                set
                {
                    if (vencimento == value) return;
                    vencimento = value;
                    notify(nameof(VencimentoFormatado));
                    notify(nameof(Vencimento));
                }
            }

            private DateTime? vencimento;

            public string VencimentoFormatado
            {
                // Shown as day/month/four-digit year, or as empty text when there is no date.
                get => Vencimento?.ToString("dd/MM/yyyy") ?? string.Empty;
                set
                {
                    if (string.Equals(VencimentoFormatado, value, StringComparison.Ordinal)) return;
                    // Empty text clears the date; any other text goes through FormatAndParse, so
                    // its accepted formats decide what the user can type.
                    Vencimento = string.IsNullOrEmpty(value) ? default(DateTime?) : value.FormatAndParse();
                    notify(nameof(VencimentoFormatado));
                }
            }

            public decimal Valor
            {
                get => valor;
                set
                {
                    if (decimal.Equals(valor, value)) return;
                    valor = value;
                    notify(nameof(Valor));
                }
            }

            private decimal valor;

            protected void notify(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public BindingList<EmpresaDTO> Empresas
        {
            get => empresas;
            set
            {
                if (Equals(empresas, value)) return;
                empresas = value;
                notify(nameof(Empresas));
            }
        }

        private BindingList<EmpresaDTO> empresas;

        /// <summary>
        /// Resolved lazily from the local estate cache and kept until the IdImovelRural setter
        /// clears it; while the lookup finds nothing, it is retried on every read.
        /// </summary>
        public DataTransfer.DTO.ImoveisRuraisDTO.Item ImovelRural
        {
            get
            {
                if (imovelRural != null)
                    return imovelRural;

                imovelRural = IdImovelRural == null
                            ? null
                            : Facilities.Caches.CacheLocal.ImoveisRurais.Itens.FirstOrDefault(c => c.Id == IdImovelRural.Value);

                return imovelRural;
            }
        }

        private DataTransfer.DTO.ImoveisRuraisDTO.Item imovelRural;

        /// <summary>
        /// nameof(Folha.X) yields only "X", so these notifications name the view model's own
        /// wrapper properties and refresh bindings to them when the sheet is replaced.
        /// </summary>
        public FolhaDePagamentoDTO Folha
        {
            get => folha;
            set
            {
                if (Equals(folha, value)) return;
                folha = value;
                notify(nameof(PodeAlterarEmpresa));
                notify(nameof(PodeAlterarMatriculaCEI));
                notify(nameof(Folha.Categoria));
                notify(nameof(Folha.DataDeLancamento));
                notify(nameof(Folha.DataDeReferencia));
                notify(nameof(Folha.IdAnoAgricola));
                notify(nameof(Folha.NomeDoAnoAgricola));
                notify(nameof(IdImovelRural));
                notify(nameof(ImovelRural));
                notify(nameof(DescricaoDoImovelRural));
                notify(nameof(Folha));
            }
        }

        private FolhaDePagamentoDTO folha;

        /// <summary>
        /// After a category change, existing lines keep the accounts they already have; the items
        /// and commitments are recomputed only when the sheet contains proventos.
        /// </summary>
        public string Categoria
        {
            get => Folha.Categoria;
            set
            {
                if (string.Equals(Categoria, value, StringComparison.Ordinal)) return;
                Folha.Categoria = value;
                if (Folha.ContemProventos)
                {
                    Folha.CalculaItens(Facilities.Caches.CacheLocal.EventosDeFolha);
                    Folha.CalculaTotalDosItens();
                    Folha.CalculaCompromissos(Facilities.Caches.CacheLocal.ParametrosDeFolhaDePagamento,
                                              Facilities.Caches.CacheLocal.EventosDeFolha);
                }
                notify(nameof(Categoria));
            }
        }

        /// <summary>
        /// DateTime.MinValue stands for an unset date and is shown as empty text.
        /// </summary>
        public string DataDeLancamento
        {
            get => Folha.DataDeLancamento != DateTime.MinValue
                 ? Folha.DataDeLancamento.ToString("dd/MM/yyyy")
                 : string.Empty;
            set
            {
                if (string.Equals(DataDeLancamento, value, StringComparison.Ordinal)) return;
                // The agricultural year is derived from the launch date, so changing the date can
                // change or clear it.
                Folha.DataDeLancamento = value.FormatAndParse();
                var anoAgricola = Facilities.Caches.Cache.AnoAgricolaCache.Consulta(Folha.DataDeLancamento);
                Folha.IdAnoAgricola = anoAgricola?.Id ?? 0;
                Folha.NomeDoAnoAgricola = anoAgricola?.AnoFormatado;
                notify(nameof(Folha.IdAnoAgricola));
                notify(nameof(Folha.NomeDoAnoAgricola));
                // On an unsaved sheet the reference date follows the launch month: a launch on the
                // 17th of a month sets the reference to the 1st of that month, while a saved sheet
                // keeps its reference date.
                if (Folha.Id <= 0)
                {
                    Folha.DataDeReferencia = new DateTime(Folha.DataDeLancamento.Year, Folha.DataDeLancamento.Month, 1);
                    notify(nameof(Folha.DataDeReferencia));
                }
                notify(nameof(Folha.DataDeLancamento));
            }
        }

        /// <summary>
        /// Notifying with nameof(Folha.DataDeReferencia) raises "DataDeReferencia", the name of
        /// this property.
        /// </summary>
        public DateTime DataDeReferencia
        {
            get => Folha.DataDeReferencia;
            set
            {
                if (DateTime.Equals(DataDeReferencia, value)) return;
                Folha.DataDeReferencia = value;
                notify(nameof(Folha.DataDeReferencia));
            }
        }

        public int IdAnoAgricola
        {
            get => Folha.IdAnoAgricola;
            set
            {
                if (IdAnoAgricola == value) return;
                Folha.IdAnoAgricola = value;
                // The name is looked up again from the new id and becomes null when the cache has
                // no such year.
                var anoAgricola = Facilities.Caches.Cache.AnoAgricolaCache.Consulta(Folha.IdAnoAgricola);
                Folha.NomeDoAnoAgricola = anoAgricola?.AnoFormatado;
                notify(nameof(Folha.NomeDoAnoAgricola));
                notify(nameof(Folha.IdAnoAgricola));
            }
        }

        public string NomeDoAnoAgricola => Folha.NomeDoAnoAgricola;

        public int IdEmpresa
        {
            get => idEmpresa;
            set
            {
                if (idEmpresa == value) return;
                idEmpresa = value;
                notify(nameof(IdEmpresa));
            }
        }

        private int idEmpresa;

        /// <summary>
        /// The cached estate is cleared before the new id is stored, so ImovelRural, and the
        /// description built from it, resolve against the new id.
        /// </summary>
        public int? IdImovelRural
        {
            get => Folha.IdImovel;
            set
            {
                if (Folha.IdImovel == value) return;
                imovelRural = null;
                Folha.IdImovel = value;
                // The description reads "id - name", or null when the id is null or missing from
                // the local cache.
                Folha.DescricaoDoImovel = ImovelRural == null ? null : $"{ImovelRural.Id} - {ImovelRural.Nome}";
                notify(nameof(DescricaoDoImovelRural));
                notify(nameof(ImovelRural));
                notify(nameof(IdImovelRural));
            }
        }

        public string DescricaoDoImovelRural => Folha.DescricaoDoImovel;

        public BindingList<EventosDeFolhaDePagamentoDTO.Evento> Eventos
        {
            get => eventos;
            set
            {
                if (Equals(eventos, value)) return;
                eventos = value;
                notify(nameof(Eventos));
            }
        }

        private BindingList<EventosDeFolhaDePagamentoDTO.Evento> eventos;

        /// <summary>
        /// Builds a new list on every read from the active agricultural years, so each binding
        /// refresh gets a fresh copy.
        /// </summary>
        public ExtendedBindingList<LookupItem> AnosAgricolas
        {
            get
            {
                var listaDeAnos = Facilities.Caches.Cache.AnoAgricolaCache.AnosAgricolasAtivos;
                return new ExtendedBindingList<LookupItem>(new LookupItemsFactory().Cria<AnoAgricolaDTO>(listaDeAnos));
            }
        }

        public List<string> Categorias => Constants.Constants.CategoriasDeFolhaDePagamento.Categorias;
    }
}
