/*
 * Edits one ContaAPagar that consolidates a list of selected accounts payable. Its bindable
 * properties read and write straight through to that entity and raise change notifications, while
 * the tag and business-unit properties are looked up in caches and system parameters on every
 * read. Salva runs these steps in order: validation, an optional weekend due-date adjustment
 * through the view, a confirmation for a future emission date, and then
 * Financeiro.ConsolidaContasAPagar with the ids of the selected accounts. Any exception along the
 * way is shown through the view, and the default cursor is restored in every case.
 */
using DataTransfer.DTO;
using static Facilities.Caches.Cache;
using PelvoVo.Interfaces;
using System;
using System.Linq;
using WebserviceClients.Services;
using Facilities.classes;
using GRBase.viewModel;
using Domain.entity;
using System.Collections.Generic;
using Infra.TypeExtension;
using System.Text;

namespace PelvoVo.ViewModels
{
    public class ConsolidacaoDeContaAPagarViewModel : VmBase
    {
        #region CAMPOS

        private readonly IConsolidacaoDeContaAPagarView view;
        /// <summary>
        /// The entity is edited in place, because every setter writes into it. The caller's object
        /// therefore carries the edits even when saving is cancelled or fails.
        /// </summary>
        private readonly ContaAPagar contaAPagar;
        /// <summary>
        /// These accounts are the sources of the consolidation. Only their Id values are sent when
        /// saving.
        /// </summary>
        private readonly List<ContaAPagar> contasSelecionadas;

        #endregion

        #region PROPRIEDADES

        public bool VerificarEntradaDeContasNoFuturo => ParametroDeSistemaCache.ValorDeParametroAsBool("VERIFICA_ENTRADA_DE_CONTAS_NO_FUTURO");

        public bool UnidadeDeNegocioVisivel => ParametroDeSistemaCache.ValorDeParametroAsBool("CLASSIFICAR_TITULOS_POR_UNIDADE_DE_NEGOCIO");

        /// <summary>
        /// Tipo holds one of the two constants. Setting IsPrevisao to false stores TITULO, so
        /// IsPrevisao and IsTitulo always read as opposites.
        /// </summary>
        public bool IsPrevisao { get => contaAPagar.Tipo == ContaAPagarDTO.PREVISAO; set { if (IsPrevisao == value) return; contaAPagar.Tipo = value ? ContaAPagarDTO.PREVISAO : ContaAPagarDTO.TITULO; notify(nameof(IsPrevisao)); } }

        public bool IsTitulo { get => contaAPagar.Tipo == ContaAPagarDTO.TITULO; set { if (IsTitulo == value) return; contaAPagar.Tipo = value ? ContaAPagarDTO.TITULO : ContaAPagarDTO.PREVISAO; notify(nameof(IsTitulo)); } }

        public string NumeroDocumento { get => contaAPagar.NumeroDocumento; set { if (string.Equals(NumeroDocumento, value)) return; contaAPagar.NumeroDocumento = value; notify(nameof(NumeroDocumento)); } }

        public string NumeroPedido { get => contaAPagar.NumeroDoPedido; set { if (string.Equals(NumeroPedido, value)) return; contaAPagar.NumeroDoPedido = value; notify(nameof(NumeroPedido)); } }

        /// <summary>
        /// The cash-flow date follows the due date, so both change together.
        /// </summary>
        public DateTime DataVencimento { get => contaAPagar.DataVencimento; set { if (DataVencimento.Equals(value)) return; contaAPagar.DataVencimento = value; contaAPagar.DataFluxoDeCaixa = value; notify(nameof(DataVencimento)); } }

        public DateTime? DataEmissao { get => contaAPagar.DataEmissao; set { if (DataEmissao.Equals(value)) return; contaAPagar.DataEmissao = value; notify(nameof(DataEmissao)); } }

        public string NumeroParcela { get => contaAPagar.NumeroParcela; set { if (string.Equals(NumeroParcela, value)) return; contaAPagar.NumeroParcela = value; notify(nameof(NumeroParcela)); } }

        public decimal Valor { get => contaAPagar.Valor; set { if (Valor.Equals(value)) return; contaAPagar.Valor = value; notify(nameof(Valor)); } }

        public string Tipo { get => contaAPagar.Tipo; set { if (string.Equals(Tipo, value)) return; contaAPagar.Tipo = value; notify(nameof(Tipo)); } }

        /// <summary>
        /// The unit name is derived from this id, so its notification is raised as well.
        /// </summary>
        public int? IdUnidadeDeNegocio { get => contaAPagar.IdUnidadeDeNegocio; set { if (IdUnidadeDeNegocio.Equals(value)) return; contaAPagar.IdUnidadeDeNegocio = value; notify(nameof(NomeDaUnidadeDeNegocio)); notify(nameof(IdUnidadeDeNegocio)); } }

        public string NomeDaUnidadeDeNegocio
        {
            get
            {
                // The name is empty when no unit is set or when the cache finds no unit for the
                // id.
                if (!IdUnidadeDeNegocio.HasValue) return string.Empty;
                UnidadeDeNegocioDTO unidade = UnidadeDeNegocioCache.Consulta(IdUnidadeDeNegocio);
                return unidade is null ? string.Empty : unidade.Nome;
            }
        }

        /// <summary>
        /// The array is rebuilt from contasSelecionadas on each read. For example, selected ids 4
        /// and 9 give [4, 9].
        /// </summary>
        private int[] idsContasDeOrigem => contasSelecionadas.Select(c => c.Id).ToArray();

        // TAGS

        public bool Tag1Visivel => TagCache.ConsultaAssociacao("Contas a pagar - Tag 1") != null;

        public bool Tag2Visivel => TagCache.ConsultaAssociacao("Contas a pagar - Tag 2") != null;

        public bool Tag1Obrigatoria
        {
            get
            {
                TagDTO.Associacao tagAssociada = TagCache.ConsultaAssociacao("Contas a pagar - Tag 1");
                return tagAssociada != null && tagAssociada.Obrigatorio;
            }
        }

        public bool Tag2Obrigatoria
        {
            get
            {
                TagDTO.Associacao tagAssociada = TagCache.ConsultaAssociacao("Contas a pagar - Tag 2");
                return tagAssociada != null && tagAssociada.Obrigatorio;
            }
        }

        /// <summary>
        /// The label gets a trailing asterisk when the tag is mandatory: a Rotulo of "Centro" with
        /// Obrigatorio set gives "Centro: *". When no tag is associated, the fallback "Tag1" is
        /// returned.
        /// </summary>
        public string RotuloDaTag1
        {
            get
            {
                TagDTO.Associacao tagAssociada = TagCache.ConsultaAssociacao("Contas a pagar - Tag 1");
                return tagAssociada is null ? "Tag1" : tagAssociada.Rotulo + (tagAssociada.Obrigatorio ? ": *" : ":");
            }
        }

        public string RotuloDaTag2
        {
            get
            {
                TagDTO.Associacao tagAssociada = TagCache.ConsultaAssociacao("Contas a pagar - Tag 2");
                return tagAssociada is null ? "Tag2" : tagAssociada.Rotulo + (tagAssociada.Obrigatorio ? ": *" : ":");
            }
        }

        public string ValorDaTag1 { get => contaAPagar.Tag1; set { if (string.Equals(ValorDaTag1, value)) return; contaAPagar.Tag1 = value; notify(nameof(ValorDaTag1)); } }

        public string ValorDaTag2 { get => contaAPagar.Tag2; set { if (string.Equals(ValorDaTag2, value)) return; contaAPagar.Tag2 = value; notify(nameof(ValorDaTag2)); } }

        public List<string> ValoresDaTag1
        {
            get
            {
                // The list is null when the tag is not associated.
                if (!Tag1Visivel) return null;
                TagDTO tag = TagCache.ConsultaTagAssociada("Contas a pagar - Tag 1");
                // The leading empty entry lets the user pick no value.
                List<string> valores = new List<string> { string.Empty };
                valores.AddRange(tag.Valores.Select(v => v.Valor));
                return valores;
            }
        }

        public List<string> ValoresDaTag2
        {
            get
            {
                if (!Tag2Visivel) return null;
                TagDTO tag = TagCache.ConsultaTagAssociada("Contas a pagar - Tag 2");
                List<string> valores = new List<string> { string.Empty };
                valores.AddRange(tag.Valores.Select(v => v.Valor));
                return valores;
            }
        }

        #endregion

        #region CONSTRUTOR

        /// <summary>
        /// The arguments are stored without checks. Every later member dereferences view,
        /// contaAPagar or contasSelecionadas.
        /// </summary>
        public ConsolidacaoDeContaAPagarViewModel(IConsolidacaoDeContaAPagarView view, ContaAPagar contaAPagar, List<ContaAPagar> contasSelecionadas)
        {
            this.view = view;
            this.contaAPagar = contaAPagar;
            this.contasSelecionadas = contasSelecionadas;
        }

        #endregion

        #region COMANDOS

        public void SelecionaUnidadeDeNegocio()
        {
            // If the view returns null, for example because the user cancels, the unit is cleared,
            // since unidade?.Id is null.
            UnidadeDeNegocioDTO unidade = view.SelecionaUnidadeDeNegocio(UnidadeDeNegocioCache.UnidadesMaes);
            IdUnidadeDeNegocio = unidade?.Id;
            notify(nameof(NomeDaUnidadeDeNegocio));
        }

        public void LimpaUnidadeDeNegocio()
        {
            IdUnidadeDeNegocio = null;
            notify(nameof(NomeDaUnidadeDeNegocio));
        }

        public void Salva()
        {
            try
            {
                valida();
                // Saturday and Sunday due dates are only questioned when the warning parameter is
                // on.
                if (contaAPagar.DataVencimento.IsSabadoOuDomingo() && ParametroDeSistemaCache.IsAvisarSobreVencimentoDeContasAPagarEmFinalDeSemana)
                {
                    DateTime? data = view.AjustaDataDeVencimento(contaAPagar.DataVencimento);
                    // A null answer from the view aborts the save silently, leaving the entity
                    // unchanged.
                    if (!data.HasValue) return;
                    contaAPagar.DataVencimento = data.Value;
                    contaAPagar.DataFluxoDeCaixa = data.Value;
                    notify(nameof(DataVencimento));
                    // A weekend date chosen in the dialog is still rejected unless the acceptance
                    // parameter allows it.
                    if (contaAPagar.DataVencimento.IsSabadoOuDomingo() && !ParametroDeSistemaCache.IsAceitarVencimentosDeContasAPagarEmFinalDeSemana)
                        throw new Exception("Vencimento em final de semana não permitido!");
                }
                // When DataEmissao is null, the lifted comparison is false, so no confirmation is
                // asked.
                if (DataEmissao > DateTime.Today && VerificarEntradaDeContasNoFuturo)
                    if (!view.Confirma("Data de emissão está no futuro. Continuar?")) return;
                // The wait cursor is set only after all prompts. The finally block resets the
                // cursor even on the early returns above.
                view.showWaitCursor();
                IdentificadorDTO indentificador = Financeiro.ConsolidaContasAPagar(Login.SessionId, contaAPagar, idsContasDeOrigem);
                // The returned identifier is copied back so the caller's entity reflects the
                // persisted record.
                contaAPagar.Id = indentificador.Id; contaAPagar.TimeStamp = indentificador.TimeStamp;
                // The view is closed with true only on this successful path.
                view.Fecha(true);
            }
            catch (Exception ex) { view.showMessage(ex); }
            finally { view.showDefaultCursor(); }
        }

        #endregion

        #region METODOS PRIVADOS

        /// <summary>
        /// Rule violations are collected in a buffer and thrown as one exception, which Salva
        /// catches and shows.
        /// </summary>
        private void valida()
        {
            StringBuilder buffer = new StringBuilder();
            // When Login.PodeAcessar(1121) is true, the user may save a due date earlier than the
            // emission date.
            bool podeGerarTitulosComDataDeVencimentoMenorQueADataDeEmissao = Login.PodeAcessar(1121);

            // When DataEmissao is null, the comparison is false, so the rule passes.
            if (contaAPagar.DataVencimento < contaAPagar.DataEmissao && !podeGerarTitulosComDataDeVencimentoMenorQueADataDeEmissao)
                buffer.AppendLine("Data de vencimento anterior à data de emissão!");

            if (buffer.Length > 0) throw new Exception(buffer.ToString());
        }
        #endregion
    }
}
