// Stand-in for the framework's remittance dialog: the user picks an account with collection;
// each receivable gets a bank slip (its nosso número taken from the account's sequence), the
// slips are stored on the server stand-in (table BoletoBancarioDTO) and a remittance file with
// one line a slip is written to the temp folder (PelvoVo). Registering the slips with the bank
// is a server's job: nothing is sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using Facilities.Caches;
using Facilities.classes;
using WebserviceClients;

namespace IxsaVan.financeiro.Views
{
    public class GeracaoDeArquivoDeRemessaView : Form
    {
        private readonly List<ContaAReceber> contasAReceber;
        private readonly ComboBox cbContaCorrente = new ComboBox { Name = "cbContaCorrente", DropDownStyle = ComboBoxStyle.DropDownList, Left = 120, Top = 12, Width = 300, DisplayMember = "Nome", ValueMember = "Id" };

        public GeracaoDeArquivoDeRemessaView(int idEmpresa, List<ContaAReceber> contasAReceber)
        {
            this.contasAReceber = contasAReceber;
            Text = "Geração de arquivo de remessa";
            Width = 460;
            Height = 140;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            cbContaCorrente.DataSource = CacheLocal.ContasCorrentes.Where(c => c.IdEmpresa == idEmpresa && c.IsAtiva && c.PossuiCobranca).ToList();
            var btGerar = new Button { Name = "btGerar", Text = "Gerar", Left = 260, Top = 55 };
            var btCancelar = new Button { Text = "Cancelar", Left = 345, Top = 55, DialogResult = DialogResult.Cancel };
            btGerar.Click += (s, e) => gera();
            Controls.AddRange(new Control[] { new Label { Text = "Conta corrente:", Left = 10, Top = 15, AutoSize = true }, cbContaCorrente, btGerar, btCancelar });
            AcceptButton = btGerar;
            CancelButton = btCancelar;
        }

        public List<BoletoBancarioDTO> Boletos { get; } = new List<BoletoBancarioDTO>();

        public string NomeDoArquivo { get; private set; }

        private void gera()
        {
            try
            {
                if (!(cbContaCorrente.SelectedItem is ContaCorrenteDTO conta))
                {
                    MessageBox.Show(this, "Nenhuma conta corrente com cobrança para a empresa!", Text);
                    return;
                }
                var proximo = int.TryParse(conta.ProximoNossoNumero, out var n) ? n : 1;
                var remessa = new StringBuilder();
                remessa.AppendLine($"0REMESSA{conta.CodigoDoBanco,-3}{conta.CodigoAgencia,-5}{conta.CodigoDoCedente,-12}{DateTime.Today:ddMMyy}");
                foreach (var titulo in contasAReceber)
                {
                    var nossoNumero = (proximo++).ToString("00000000");
                    var boleto = new BoletoBancarioDTO
                    {
                        IdContaAReceber = titulo.Id,
                        IdContaCorrente = conta.Id,
                        IdEmpresa = titulo.IdEmpresa,
                        IdFatura = titulo.IdFatura,
                        NossoNumero = nossoNumero,
                        NossoNumeroCompleto = $"{conta.CodigoDaCarteiraDeCobranca}/{nossoNumero}",
                        NomeDoSacado = titulo.NomeDoCliente,
                        NumeroDocumento = titulo.NumeroDocumento,
                        NumeroParcela = titulo.NumeroParcela,
                        DataDeEmissao = DateTime.Today,
                        DataDeVencimento = titulo.DataVencimento,
                        Valor = titulo.SaldoAReceber,
                        ValorFinal = titulo.SaldoAReceber,
                        Situacao = "Remetido",
                    };
                    ErpServer.Salva(boleto);
                    var conta2 = ErpServer.Consulta<ContaAReceber>(titulo.Id);
                    conta2.NossoNumero = boleto.NossoNumeroCompleto;
                    ErpServer.Salva(conta2);
                    Boletos.Add(boleto);
                    remessa.AppendLine($"1{nossoNumero}{titulo.DataVencimento:ddMMyy}{(long)(titulo.SaldoAReceber * 100):0000000000000}{titulo.NomeDoCliente}");
                }
                remessa.AppendLine($"9{Boletos.Count:000000}");
                conta.ProximoNossoNumero = proximo.ToString();
                ErpServer.Salva(conta);
                CacheLocal.ContasCorrentes = null;
                NomeDoArquivo = Path.Combine(FileWriter.Pasta, $"REMESSA_{conta.Id}_{DateTime.Now:yyyyMMddHHmmss}.txt");
                File.WriteAllText(NomeDoArquivo, remessa.ToString());
                MessageBox.Show(this, $"{Boletos.Count} boleto(s) gerado(s).\nArquivo de remessa gravado em {NomeDoArquivo}", Text);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

namespace GRBase.financeiro.Views
{
    using System.Collections.Generic;
    using Domain.entity;

    public class GeracaoDeArquivoDeRemessaView : IxsaVan.financeiro.Views.GeracaoDeArquivoDeRemessaView
    {
        public GeracaoDeArquivoDeRemessaView(int idEmpresa, List<ContaAReceber> contasAReceber) : base(idEmpresa, contasAReceber) { }
    }
}
