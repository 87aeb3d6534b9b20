/*
 * A view model that edits one current-account DTO in place and saves it through the Financeiro web
 * service. Each setter writes straight into the DTO, clears fields that no longer apply, and calls
 * notify with the names of every property whose value may have changed. The visibility flags are
 * computed on each read from the account type, the billing flag, the bank code and system
 * parameters. Related records are looked up lazily into private fields, and the setter for the
 * matching id resets that field. Salva runs valida first, and a failed check or service error
 * reaches the view as a message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using GRBase.generico;
using GRBase.viewModel;
using Infra.TypeExtension;
using ParametroDeSistemaCache = Facilities.Caches.Cache.ParametroDeSistemaCache;
using EmpresaCache = Facilities.Caches.Cache.EmpresaCache;
using UnidadeDeNegocioCache = Facilities.Caches.Cache.UnidadeDeNegocioCache;
using ClienteFornecedorCache = Facilities.Caches.Cache.ClienteFornecedorCache;
using ContaContabilCache = Facilities.Caches.Cache.ContaContabilCache;

namespace PelvoVo.ViewModels {
    /// <summary>
    /// The DTO is kept by reference, so every accepted setter change shows up at once in the
    /// caller's object, whether or not Salva ever succeeds.
    /// </summary>
    public class ContaCorrenteViewModel : VmBase {
        private readonly IView view;
        private readonly ContaCorrenteDTO contaCorrente;
        /// <summary>
        /// Lazy caches for the lookup properties below, each filled on first read. Each is reset to
        /// null by the setter of its id so the next read looks up the new id. A lookup that finds
        /// nothing leaves the field null, so it is retried on every read.
        /// </summary>
        private EmpresaDTO empresa;
        private Domain.entity.Banco banco;
        private ContaContabilDTO contaContabil;
        private ContaCorrenteDTO contaCorrenteVinculada;
        private UnidadeDeNegocioDTO unidadeDeNegocio;

        public bool IsDadosBancariosVisiveis {
            // Account types are compared with exact, case-sensitive string equality, so
            // TipoDeConta must hold exactly this text for the bank fields to show.
            get { return contaCorrente.TipoDeConta == "BANCO CONTA MOVIMENTO"; }
        }

        public bool IsDadosDePassivoVisiveis => contaCorrente.TipoDeConta == "PASSIVO";
        public bool IsDadosDeCobrancaVisiveis => contaCorrente.PossuiCobranca;
        public bool IsContaCorrenteVinculadaVisivel => contaCorrente.TipoDeConta == "APLICAÇÃO";
        /// <summary>
        /// The system parameter is read on every get, and nothing here raises notify when the
        /// parameter itself changes.
        /// </summary>
        public bool IsUnidadeDeNegocioVisivel => ParametroDeSistemaCache.ValorDeParametroAsBool("CLASSIFICAR_TITULOS_POR_UNIDADE_DE_NEGOCIO");

        public bool IsConvenioDePagamentosVisivel {
            get {
                // True only for a movement account whose bank code matches one of three banks. A
                // PASSIVO account with the Santander code yields false, because the type check
                // comes first.
                return contaCorrente.TipoDeConta == "BANCO CONTA MOVIMENTO" &&
                       (contaCorrente.CodigoDoBanco == Constants.Constants.Bancos.BancoDoBrasil.Codigo ||
                        contaCorrente.CodigoDoBanco == Constants.Constants.Bancos.Bradesco.Codigo ||
                        contaCorrente.CodigoDoBanco == Constants.Constants.Bancos.Santander.Codigo);
            }
        }

        public bool IsCodigoTransmissaoCobrancaVisivel {
            get {
                // Without billing, or without a bank code, the field is hidden before any bank
                // lookup is attempted.
                if (!contaCorrente.PossuiCobranca) {
                    return false;
                }

                if (string.IsNullOrWhiteSpace(contaCorrente.CodigoDoBanco)) {
                    return false;
                }

                // This local variable shadows the banco field, so resolving the code here does not
                // fill or change the lazy Banco cache.
                var banco = Constants.Constants.Bancos.Banco(contaCorrente.CodigoDoBanco);
                return banco != null && banco == Constants.Constants.Bancos.Santander;
            }
        }

        /// <summary>
        /// Needs both billing on this account and the system-wide parameter. Turning billing off
        /// hides the field regardless of the parameter.
        /// </summary>
        public bool IsBeneficiarioFinalVisivel => contaCorrente.PossuiCobranca && ParametroDeSistemaCache.ValorDeParametroAsBool("BOLETOS_COM_BENEFICIARIO_FINAL");
        public bool IsDadosBancariosBeneficiarioFinalVisivel => contaCorrente.BeneficiarioFinal != null;

        public List<EmpresaDTO> Empresas {
            get {
                // An existing account (Id non-zero) is offered EmpresaCache.Empresas, while a new
                // one (Id 0) is offered only EmpresasAtivas.
                return contaCorrente.Id != 0 ? EmpresaCache.Empresas : EmpresaCache.EmpresasAtivas;
            }
        }

        public List<string> TiposDeContas => Constants.Constants.TiposDeContasCorrentes.Tipos;

        public List<ContaCorrenteDTO> ContasCorrentes {
            get {
                // Candidate linked accounts are the permitted movement accounts of the same
                // company, sorted by name. The list is rebuilt from the cache on every read, so it
                // follows IdEmpresa at the moment it is read.
                return CacheLocal.ContasCorrentesPermitidas.Where(c => c.IdEmpresa == contaCorrente.IdEmpresa && c.TipoDeConta == "BANCO CONTA MOVIMENTO").OrderBy(c => c.Nome).ToList();
            }
        }

        public List<UnidadeDeNegocioDTO> UnidadesDeNegocio => UnidadeDeNegocioCache.UnidadesMaes;
        public List<Domain.entity.Banco> Bancos => CacheLocal.Bancos;

        public ExtendedSelectableList Usuarios {
            get {
                // Only active users are listed, sorted by name. A new selectable list is built on
                // every read, with the ids in IdsUsuariosAutorizados passed as the selection.
                var usuarios = CacheLocal.Usuarios.Where(u => u.Ativo).OrderBy(u => u.Nome).ToList();
                return new ExtendedSelectableListFactory().Create(usuarios, contaCorrente.IdsUsuariosAutorizados);
            }
        }

        public List<ClienteFornecedorDTO> OpcoesBeneficiarios {
            get {
                return ClienteFornecedorCache.ClientesAtivos.OrderBy(c => c.Nome).ToList();
            }
        }

        public bool IsAtiva {
            get { return contaCorrente.IsAtiva; }
            set {
                // The setter maps the flag onto Situacao as "ATIVA" or "INATIVA", and only when
                // the value read back through the getter differs.
                if (IsAtiva == value) {
                    return;
                }
                contaCorrente.Situacao = value ? "ATIVA" : "INATIVA";
                notify(nameof(IsAtiva));
            }
        }

        public int IdEmpresa {
            get { return contaCorrente.IdEmpresa; }
            set {
                if (IdEmpresa == value) {
                    return;
                }
                // The cached company must be cleared before the id is written and before Empresa
                // is read. Otherwise NomeDaEmpresa would be filled from the previously cached
                // company instead of the new id.
                empresa = null;
                contaCorrente.IdEmpresa = value;
                contaCorrente.NomeDaEmpresa = Empresa?.Nome;
                notify(nameof(IdEmpresa));
            }
        }

        public string TipoDeConta {
            get { return contaCorrente.TipoDeConta; }
            set {
                if (string.Equals(TipoDeConta, value, StringComparison.Ordinal)) {
                    return;
                }
                // Changing the type wipes the fields that belong to the other types. For example,
                // moving from BANCO CONTA MOVIMENTO to PASSIVO keeps DiaDeVencimento but resets
                // IdBanco to 0, clears code, name, agency, number and the linked account, and sets
                // PossuiCobranca to false.
                contaCorrente.TipoDeConta = value;
                if (contaCorrente.TipoDeConta != "PASSIVO") {
                    contaCorrente.DiaDeVencimento = null;
                }
                if (contaCorrente.TipoDeConta != "APLICAÇÃO") {
                    contaCorrente.IdContaCorrenteVinculada = null;
                    contaCorrente.NomeDaContaCorrenteVinculada = null;
                }
                if (contaCorrente.TipoDeConta != "BANCO CONTA MOVIMENTO") {
                    contaCorrente.IdBanco = 0;
                    contaCorrente.NomeDoBanco = null;
                    contaCorrente.CodigoDoBanco = null;
                    contaCorrente.CodigoAgencia = null;
                    contaCorrente.Numero = null;
                    // This writes the DTO flag directly instead of going through the
                    // PossuiCobranca setter. As a result, the billing-specific fields (cedente,
                    // nosso número, carteira and so on) keep their values here.
                    contaCorrente.PossuiCobranca = false;
                    banco = null;
                }
                // Every visibility flag depends on the type or on the fields just reset, so all of
                // them are re-raised along with the cleared bank fields.
                notify(nameof(IsContaCorrenteVinculadaVisivel));
                notify(nameof(IsDadosBancariosVisiveis));
                notify(nameof(IsDadosDePassivoVisiveis));
                notify(nameof(IsConvenioDePagamentosVisivel));
                notify(nameof(IsBeneficiarioFinalVisivel));
                notify(nameof(IsDadosBancariosBeneficiarioFinalVisivel));
                notify(nameof(IsDadosDeCobrancaVisiveis));
                notify(nameof(IsCodigoTransmissaoCobrancaVisivel));
                notify(nameof(PossuiCobranca));
                notify(nameof(IdBanco));
                notify(nameof(NomeDoBanco));
                notify(nameof(CodigoAgencia));
                notify(nameof(Numero));
                notify(nameof(TipoDeConta));
            }
        }

        public string Nome {
            get { return contaCorrente.Nome; }
            set {
                if (string.Equals(Nome, value, StringComparison.Ordinal)) {
                    return;
                }
                contaCorrente.Nome = value;
                notify(nameof(Nome));
            }
        }
        public int IdBanco {
            get { return contaCorrente.IdBanco; }
            set {
                if (IdBanco == value) {
                    return;
                }
                // The order matters here. The cached bank is cleared, the id written, and only
                // then are code and name copied from the newly resolved Banco. Both visibility
                // checks below read CodigoDoBanco, so they must run after it is updated.
                banco = null;
                contaCorrente.IdBanco = value;
                contaCorrente.CodigoDoBanco = Banco?.Codigo;
                contaCorrente.NomeDoBanco = Banco?.Nome;
                // Bank-specific codes survive only if the new bank still shows them. For example,
                // switching from Santander to any other bank sets CodigoTransmissaoCobranca to
                // null.
                contaCorrente.CodigoTransmissaoCobranca = IsCodigoTransmissaoCobrancaVisivel ? contaCorrente.CodigoTransmissaoCobranca : null;
                contaCorrente.CodigoDoConvenioDePagamentos = IsConvenioDePagamentosVisivel ? contaCorrente.CodigoDoConvenioDePagamentos : null;
                notify(nameof(IsConvenioDePagamentosVisivel));
                notify(nameof(CodigoDoConvenioDePagamentos));
                notify(nameof(NomeDoBanco));
                notify(nameof(IsCodigoTransmissaoCobrancaVisivel));
                notify(nameof(CodigoTransmissaoCobranca));
                notify(nameof(IdBanco));
            }
        }
        public string NomeDoBanco => contaCorrente.NomeDoBanco;

        public string CodigoAgencia {
            get { return contaCorrente.CodigoAgencia; }
            set {
                if (string.Equals(CodigoAgencia, value, StringComparison.Ordinal)) {
                    return;
                }
                contaCorrente.CodigoAgencia = value;
                notify(nameof(CodigoAgencia));
            }
        }
        public string Numero {
            get { return contaCorrente.Numero; }
            set {
                if (string.Equals(Numero, value, StringComparison.Ordinal)) {
                    return;
                }
                contaCorrente.Numero = value;
                notify(nameof(Numero));
            }
        }
        public string DiaDeVencimento {
            // The due day is exposed as text. A null string stores null, and any other text is
            // converted by MyInteger.ToInt. Its 1 to 31 range is only enforced later, in valida.
            get { return contaCorrente.DiaDeVencimento?.ToString(); }
            set {
                if (string.Equals(DiaDeVencimento, value, StringComparison.Ordinal)) {
                    return;
                }
                contaCorrente.DiaDeVencimento = value == null ? (int?)null : MyInteger.ToInt(value);
                notify(nameof(DiaDeVencimento));
            }
        }
        public int? IdContaContabil {
            get { return contaCorrente.IdContaContabil; }
            set {
                if (IdContaContabil == value) {
                    return;
                }
                // Follows the same reset-then-lookup order as IdBanco, copying the classification,
                // short code and name of the new ledger account into the DTO. A null id or an
                // unknown one leaves all three null.
                contaContabil = null;
                contaCorrente.IdContaContabil = value;
                contaCorrente.ClassificacaoDaContaContabil = ContaContabil?.Classificacao;
                contaCorrente.CodigoReduzidoDaContaContabil = ContaContabil?.CodigoReduzido;
                contaCorrente.NomeDaContaContabil = ContaContabil?.Nome;
                notify(nameof(DescricaoDaContaContabil));
                notify(nameof(IdContaContabil));
            }
        }
        public string DescricaoDaContaContabil {
            get {
                if (contaCorrente.IdContaContabil.HasValue) {
                    // The text is formatted as "classification - name (short code)", for example
                    // "1.1.01 - Caixa (15)", and is null when no ledger account id is set.
                    return $"{contaCorrente.ClassificacaoDaContaContabil} - {contaCorrente.NomeDaContaContabil} ({contaCorrente.CodigoReduzidoDaContaContabil})";
                }
                return null;
            }
        }
        public int? IdContaCorrenteVinculada {
            get { return contaCorrente.IdContaCorrenteVinculada; }
            set {
                if (IdContaCorrenteVinculada == value) {
                    return;
                }
                // The cached linked account is cleared before lookup so that the stored name
                // follows the new id. Setting null clears the name as well.
                contaCorrenteVinculada = null;
                contaCorrente.IdContaCorrenteVinculada = value;
                contaCorrente.NomeDaContaCorrenteVinculada = ContaCorrenteVinculada?.Nome;
                notify(nameof(NomeDaContaCorrenteVinculada));
                notify(nameof(IdContaCorrenteVinculada));
            }
        }
        public string NomeDaContaCorrenteVinculada => contaCorrente.NomeDaContaCorrenteVinculada;

        public int? IdUnidadeDeNegocio {
            get { return contaCorrente.IdUnidadeDeNegocio; }
            set {
                if (IdUnidadeDeNegocio == value) {
                    return;
                }
                // The business unit is resolved only among UnidadesDeNegocio, the parent units
                // from UnidadeDeNegocioCache.UnidadesMaes. An id outside that list leaves the name
                // null.
                unidadeDeNegocio = null;
                contaCorrente.IdUnidadeDeNegocio = value;
                contaCorrente.NomeDaUnidadeDeNegocio = UnidadeDeNegocio?.Nome;
                notify(nameof(NomeDaUnidadeDeNegocio));
                notify(nameof(IdUnidadeDeNegocio));
            }
        }
        public string NomeDaUnidadeDeNegocio => contaCorrente.NomeDaUnidadeDeNegocio;

        public bool PossuiCobranca {
            get { return contaCorrente.PossuiCobranca; }
            set {
                if (PossuiCobranca == value) {
                    return;
                }
                contaCorrente.PossuiCobranca = value;
                // Turning billing off clears every billing field. ProximoNossoNumero becomes an
                // empty string rather than null, and CodigoDaCarteiraDeCobranca is left as it was.
                // Turning billing on changes nothing else.
                if (!contaCorrente.PossuiCobranca) {
                    contaCorrente.CodigoDoCedente = null;
                    contaCorrente.ProximoNossoNumero = string.Empty;
                    contaCorrente.Aceite = false;
                    contaCorrente.InstrucoesCaixa = null;
                    contaCorrente.NomeLogotipoBoleto = null;
                    contaCorrente.CobrancaRegistrada = false;
                    contaCorrente.AceitarRepeticaoDeSequenciaDeRetorno = false;
                    contaCorrente.AceitarRepeticaoDeNomeDeRetorno = false;
                    contaCorrente.CodigoDoConvenioDePagamentos = null;
                    contaCorrente.CodigoTransmissaoCobranca = null;
                }
                notify(nameof(IsDadosDeCobrancaVisiveis));
                notify(nameof(IsCodigoTransmissaoCobrancaVisivel));
                notify(nameof(IsBeneficiarioFinalVisivel));
                notify(nameof(IsDadosBancariosBeneficiarioFinalVisivel));
                notify(nameof(PossuiCobranca));
            }
        }

        /// <summary>
        /// The path is the application base directory plus a "boletos" folder, with exactly one
        /// separator between them. Both "C:\App" and "C:\App\" become "C:\App\boletos\".
        /// </summary>
        public string CaminhoLogotipo => ($"{AppDomain.CurrentDomain.BaseDirectory}" + (AppDomain.CurrentDomain.BaseDirectory.EndsWith("\\") ? "" : "\\")) + "boletos" + "\\";

        public ExtendedSelectableList NomesDeArquivosDeImagem {
            get {
                var caminhosArquivosDeImagem = new List<string>();
                // The folder is scanned on every read, collecting jpg, then png, then bmp files.
                // Directory.GetFiles throws when the folder does not exist.
                caminhosArquivosDeImagem.AddRange(Directory.GetFiles(CaminhoLogotipo, "*.jpg").ToList());
                caminhosArquivosDeImagem.AddRange(Directory.GetFiles(CaminhoLogotipo, "*.png").ToList());
                caminhosArquivosDeImagem.AddRange(Directory.GetFiles(CaminhoLogotipo, "*.bmp").ToList());
                for (var i = 0; i < caminhosArquivosDeImagem.Count; i++) {
                    // Full paths are cut down to bare file names, which is the form
                    // NomeLogotipoBoleto stores.
                    caminhosArquivosDeImagem[i] = Path.GetFileName(caminhosArquivosDeImagem[i]);
                }
                return new ExtendedSelectableListFactory().Create(caminhosArquivosDeImagem, (List<int>)null);
            }
        }

        public string CodigoDoCedente {
            get { return contaCorrente.CodigoDoCedente; }
            set {
                // This and the plain setters below share one pattern. An ordinal comparison skips
                // identical values, and the value is stored as given, with no trimming or format
                // checks until valida runs.
                if (string.Equals(CodigoDoCedente, value, StringComparison.Ordinal)) {
                    return;
                }
                contaCorrente.CodigoDoCedente = value;
                notify(nameof(CodigoDoCedente));
            }
        }
        public string ProximoNossoNumero {
            get { return contaCorrente.ProximoNossoNumero; }
            set {
                if (string.Equals(ProximoNossoNumero, value, StringComparison.Ordinal)) {
                    return;
                }
                contaCorrente.ProximoNossoNumero = value;
                notify(nameof(ProximoNossoNumero));
            }
        }
        public bool CobrancaRegistrada {
            get { return contaCorrente.CobrancaRegistrada; }
            set {
                if (CobrancaRegistrada == value) {
                    return;
                }
                contaCorrente.CobrancaRegistrada = value;
                notify(nameof(CobrancaRegistrada));
            }
        }
        public bool Aceite {
            get { return contaCorrente.Aceite; }
            set {
                if (Aceite == value) {
                    return;
                }
                contaCorrente.Aceite = value;
                notify(nameof(Aceite));
            }
        }
        public string CodigoDaCarteiraDeCobranca {
            get { return contaCorrente.CodigoDaCarteiraDeCobranca; }
            set {
                if (string.Equals(CodigoDaCarteiraDeCobranca, value, StringComparison.Ordinal)) {
                    return;
                }
                contaCorrente.CodigoDaCarteiraDeCobranca = value;
                notify(nameof(CodigoDaCarteiraDeCobranca));
            }
        }
        public string CodigoTransmissaoCobranca {
            get { return contaCorrente.CodigoTransmissaoCobranca; }
            set {
                if (string.Equals(CodigoTransmissaoCobranca, value, StringComparison.Ordinal)) {
                    return;
                }
                contaCorrente.CodigoTransmissaoCobranca = value;
                notify(nameof(CodigoTransmissaoCobranca));
            }
        }
        public string InstrucoesCaixa {
            get { return contaCorrente.InstrucoesCaixa; }
            set {
                if (string.Equals(InstrucoesCaixa, value, StringComparison.Ordinal)) {
                    return;
                }
                contaCorrente.InstrucoesCaixa = value;
                notify(nameof(InstrucoesCaixa));
            }
        }

        public string NomeLogotipoBoleto {
            get { return contaCorrente.NomeLogotipoBoleto; }
            set {
                if (string.Equals(NomeLogotipoBoleto, value, StringComparison.Ordinal)) {
                    return;
                }
                contaCorrente.NomeLogotipoBoleto = value;
                notify(nameof(NomeLogotipoBoleto));
            }
        }

        public bool AceitarRepeticaoDeSequenciaDeRetorno {
            get { return contaCorrente.AceitarRepeticaoDeSequenciaDeRetorno; }
            set {
                if (AceitarRepeticaoDeSequenciaDeRetorno == value) {
                    return;
                }
                contaCorrente.AceitarRepeticaoDeSequenciaDeRetorno = value;
                notify(nameof(AceitarRepeticaoDeSequenciaDeRetorno));
            }
        }

        public bool AceitarRepeticaoDeNomeDeRetorno {
            get { return contaCorrente.AceitarRepeticaoDeNomeDeRetorno; }
            set {
                if (AceitarRepeticaoDeNomeDeRetorno == value) {
                    return;
                }
                contaCorrente.AceitarRepeticaoDeNomeDeRetorno = value;
                notify(nameof(AceitarRepeticaoDeNomeDeRetorno));
            }
        }

        public string CodigoDoConvenioDePagamentos {
            get { return contaCorrente.CodigoDoConvenioDePagamentos; }
            set {
                if (string.Equals(CodigoDoConvenioDePagamentos, value, StringComparison.Ordinal)) {
                    return;
                }
                contaCorrente.CodigoDoConvenioDePagamentos = value;
                notify(nameof(CodigoDoConvenioDePagamentos));
            }
        }

        public List<int> IdsUsuariosAutorizados {
            get { return contaCorrente.IdsUsuariosAutorizados; }
            set {
                // List<int> does not override Equals, so this is a reference comparison. A new
                // list with the same ids still counts as a change and raises notify, while the
                // same instance assigned back after in-place edits is skipped.
                if (Equals(IdsUsuariosAutorizados, value)) {
                    return;
                }
                contaCorrente.IdsUsuariosAutorizados = value;
                notify(nameof(NomesDosUsuariosAutorizados));
                notify(nameof(IdsUsuariosAutorizados));
            }
        }

        public string NomesDosUsuariosAutorizados {
            get {
                // The text shows only active authorized users, in cache order, joined with ", ".
                // The result is null when none match, for example when every authorized user is
                // inactive.
                var nomes = CacheLocal.Usuarios.Where(usuario => usuario.Ativo && contaCorrente.IdsUsuariosAutorizados.Contains(usuario.Id)).Select(usuario => usuario.Nome).ToList();
                return nomes.Any() ? nomes.ToSeparatedString(", ") : null;
            }
        }

        public int? IdBeneficiarioFinal {
            get { return contaCorrente.BeneficiarioFinal?.Id; }
            set {
                if (IdBeneficiarioFinal == value) {
                    return;
                }
                // The selected client is copied into a new BeneficiarioFinalDTO snapshot, using
                // the CNPJ when present and the CPF otherwise. Choosing another client replaces
                // the object, so any agency or account number typed earlier is lost. A null id, or
                // a client the cache does not return, removes the beneficiary.
                var cliente = value == null ? null : ClienteFornecedorCache.Consulta(value);
                contaCorrente.BeneficiarioFinal = cliente == null ? null : new BeneficiarioFinalDTO() {
                    Bairro = cliente.Bairro,
                    Cep = cliente.Cep,
                    CnpjCpf = cliente.Cnpj ?? cliente.Cpf,
                    Complemento = cliente.Complemento,
                    Email = cliente.Email,
                    Id = cliente.Id,
                    Logradouro = cliente.Logradouro,
                    Nome = cliente.Nome,
                    NomeDoMunicipio = cliente.Municipio?.Nome,
                    Numero = cliente.Numero,
                    SiglaDoEstado = cliente.Municipio?.SiglaDoEstado
                };
                notify(nameof(NomeDoBeneficiarioFinal));
                notify(nameof(IsDadosBancariosBeneficiarioFinalVisivel));
                notify(nameof(IdBeneficiarioFinal));
            }
        }
        public string NomeDoBeneficiarioFinal => contaCorrente.BeneficiarioFinal?.Nome;

        public string CodigoAgenciaBeneficiarioFinal {
            get { return contaCorrente.BeneficiarioFinal?.CodigoAgencia; }
            set {
                if (string.Equals(CodigoAgenciaBeneficiarioFinal, value, StringComparison.Ordinal)) {
                    return;
                }
                // With no beneficiary selected, the value is dropped but notify is still raised,
                // so the bound field falls back to null on re-read.
                if (contaCorrente.BeneficiarioFinal != null) {
                    contaCorrente.BeneficiarioFinal.CodigoAgencia = value;
                }
                notify(nameof(CodigoAgenciaBeneficiarioFinal));
            }
        }

        public string NumeroContaBeneficiarioFinal {
            get { return contaCorrente.BeneficiarioFinal?.NumeroConta; }
            set {
                if (string.Equals(NumeroContaBeneficiarioFinal, value, StringComparison.Ordinal)) {
                    return;
                }
                if (contaCorrente.BeneficiarioFinal != null) {
                    contaCorrente.BeneficiarioFinal.NumeroConta = value;
                }
                notify(nameof(NumeroContaBeneficiarioFinal));
            }
        }

        public EmpresaDTO Empresa {
            get {
                if (empresa != null) {
                    return empresa;
                }
                // The company is looked up by the current DTO id. The result is kept only when
                // non-null, so a missing company is looked up again on every read.
                empresa = EmpresaCache.Consulta(contaCorrente.IdEmpresa);
                return empresa;
            }
        }

        public Domain.entity.Banco Banco {
            get {
                if (banco != null) {
                    return banco;
                }
                // The bank is searched linearly in CacheLocal.Bancos. When no bank has the stored
                // id, null is returned and the search is repeated on the next read.
                banco = Bancos.FirstOrDefault(b => b.Id == contaCorrente.IdBanco);
                return banco;
            }
        }

        public ContaContabilDTO ContaContabil {
            get {
                if (contaContabil != null) {
                    return contaContabil;
                }
                // The current nullable id is passed straight to the cache lookup. The result is
                // cached only when it is non-null.
                contaContabil = ContaContabilCache.ConsultaContaPorId(contaCorrente.IdContaContabil);
                return contaContabil;
            }
        }

        public ContaCorrenteDTO ContaCorrenteVinculada {
            get {
                if (contaCorrenteVinculada != null) {
                    return contaCorrenteVinculada;
                }
                // A null id short-circuits to null without searching. Otherwise the linked account
                // is searched among all cached accounts, not only the permitted movement accounts
                // offered in ContasCorrentes.
                contaCorrenteVinculada = contaCorrente.IdContaCorrenteVinculada == null ? null : CacheLocal.ContasCorrentes.FirstOrDefault(c => c.Id == contaCorrente.IdContaCorrenteVinculada.Value);
                return contaCorrenteVinculada;
            }
        }

        public UnidadeDeNegocioDTO UnidadeDeNegocio {
            get {
                if (unidadeDeNegocio != null) {
                    return unidadeDeNegocio;
                }
                unidadeDeNegocio = contaCorrente.IdUnidadeDeNegocio == null ? null : UnidadesDeNegocio.FirstOrDefault(u => u.Id == contaCorrente.IdUnidadeDeNegocio.Value);
                return unidadeDeNegocio;
            }
        }

        /// <summary>
        /// The constructor only stores the view and the DTO. Nothing is validated or looked up
        /// until a property is read.
        /// </summary>
        public ContaCorrenteViewModel(IView view, ContaCorrenteDTO contaCorrente) {
            this.view = view;
            this.contaCorrente = contaCorrente;
        }

        public void Salva() {
            try {
                // Validation runs before the wait cursor is shown. A failure goes straight to the
                // catch, and the finally still restores the default cursor.
                valida();
                view.showWaitCursor();
                // The whole DTO is sent with the session id. Only Id and TimeStamp are copied back
                // from the reply, so a new account gets its id here, and the view closes with true
                // only after a successful save. If the service throws, the DTO keeps its previous
                // Id and the view stays open.
                var retornoDTO = WebserviceClients.Services.Financeiro.SalvaContaCorrente(Facilities.classes.Login.SessionId, contaCorrente);
                contaCorrente.Id = retornoDTO.Id;
                contaCorrente.TimeStamp = retornoDTO.TimeStamp;
                view.Fecha(true);
            } catch (Exception e) {
                view.showMessage(e);
            } finally {
                view.showDefaultCursor();
            }
        }

        private void valida() {
            // Every failed rule appends its own line instead of stopping early, so the user sees
            // all problems at once. A new PASSIVO account with nothing filled in collects four
            // messages: company, due day, name and ledger account.
            var sb = new StringBuilder();
            if (contaCorrente.IdEmpresa == 0) {
                sb.AppendLine("Empresa não informada!");
            }
            // The string property is null exactly when the stored day is null. The range check
            // below therefore only runs once a day exists.
            if (contaCorrente.TipoDeConta == "PASSIVO" && DiaDeVencimento == null) {
                sb.AppendLine("Dia de vencimento não informado!");
            }
            // A day of 0 or 32 fails here, while 1 and 31 pass.
            if (contaCorrente.TipoDeConta == "PASSIVO" && DiaDeVencimento != null && (contaCorrente.DiaDeVencimento < 1 || contaCorrente.DiaDeVencimento > 31)) {
                sb.AppendLine("O dia do vencimento deve estar entre 1 e 31!");
            }
            // These three checks apply only to movement accounts. Other types had their bank
            // fields cleared by the TipoDeConta setter.
            if (contaCorrente.TipoDeConta == "BANCO CONTA MOVIMENTO" && contaCorrente.IdBanco == 0) {
                sb.AppendLine("Banco não informado!");
            }
            if (contaCorrente.TipoDeConta == "BANCO CONTA MOVIMENTO" && string.IsNullOrEmpty(contaCorrente.CodigoAgencia)) {
                sb.AppendLine("Código da agência não informado!");
            }
            if (contaCorrente.TipoDeConta == "BANCO CONTA MOVIMENTO" && (contaCorrente.Numero == null || contaCorrente.Numero.Trim().Length == 0)) {
                sb.AppendLine("Número da conta não informado!");
            }
            if (contaCorrente.Nome == null || contaCorrente.Nome.Trim().Length == 0) {
                sb.AppendLine("Nome da conta não informado!");
            }
            // An id of 0 is treated the same as no ledger account.
            if (contaCorrente.IdContaContabil == null || contaCorrente.IdContaContabil == 0) {
                sb.AppendLine("Conta contábil não informada!");
            }
            // Billing requires a cedente code and a carteira. Both are rejected when empty or
            // whitespace only.
            if (contaCorrente.PossuiCobranca && string.IsNullOrWhiteSpace(contaCorrente.CodigoDoCedente)) {
                sb.AppendLine("Código do cedente não informado!");
            }
            if (contaCorrente.PossuiCobranca && string.IsNullOrWhiteSpace(contaCorrente.CodigoDaCarteiraDeCobranca)) {
                sb.AppendLine("Carteira não informada!");
            }
            // The transmission code is required only where the field is shown, meaning a Santander
            // account with billing. Its length must be exactly 15 characters, so a 14-character
            // code gets the second message.
            if (contaCorrente.PossuiCobranca && IsCodigoTransmissaoCobrancaVisivel) {
                if (string.IsNullOrWhiteSpace(contaCorrente.CodigoTransmissaoCobranca)) {
                    sb.AppendLine("Código de transmissão não informado!");
                } else if (contaCorrente.CodigoTransmissaoCobranca.Length != 15) {
                    sb.AppendLine("Código de transmissão deve conter 15 dígitos!");
                }
            }
            // A selected final beneficiary must have both an agency and an account number, since
            // neither is copied from the client record.
            if (contaCorrente.BeneficiarioFinal != null && string.IsNullOrWhiteSpace(contaCorrente.BeneficiarioFinal.CodigoAgencia)) {
                sb.AppendLine("Código da agência do beneficiário final não informado!");
            }
            if (contaCorrente.BeneficiarioFinal != null && string.IsNullOrWhiteSpace(contaCorrente.BeneficiarioFinal.NumeroConta)) {
                sb.AppendLine("Número da conta do beneficiário final não informado!");
            }
            if (contaCorrente.PossuiCobranca) {
                if (string.IsNullOrWhiteSpace(contaCorrente.ProximoNossoNumero)) {
                    sb.AppendLine("Próximo nosso número não informado!");
                } else if (!Regex.IsMatch(contaCorrente.ProximoNossoNumero, @"^\d+$")) {
                    sb.AppendLine("Proximo nosso número inválido!");
                }
            }
            // The messages are joined by AppendLine into one text, which Salva catches and hands
            // to view.showMessage.
            if (sb.Length > 0) {
                throw new Exception(sb.ToString());
            }
        }
    }
}
