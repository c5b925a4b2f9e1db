/*
 * Shows every stored version of a file in a grid and filters them by words found in each version's
 * text. Carregar fills two lists from a background task: _arquivos keeps every version, while
 * _arquivosPesquisa is what the grid shows and is rebuilt by each search. Searching and viewing
 * both call Abrir first, which writes a temporary copy and stores its path in Caminho, so text
 * extraction and Process.Start read that path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Texto;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ArquivosVersoesView : BaseView
    {
        public ArquivosVersoesView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            // The grid binds to the filtered list, so clearing it on search empties the grid while
            // _arquivos keeps every loaded version.
            VersoesViewSource.DataSource = _arquivosPesquisa;
        }

        private readonly BindingList<ArquivoViewModel> _arquivos = new BindingList<ArquivoViewModel>();
        private readonly BindingList<ArquivoViewModel> _arquivosPesquisa = new BindingList<ArquivoViewModel>();

        public void Carregar(ArquivoModel arquivo)
        {
            Task.Factory.StartNew(() =>
            {
                ArquivoModelService.Versoes(arquivo, 1, a =>
                {
                    // The callback runs off the UI thread, so Invoke is needed because BindingList
                    // changes update the bound grid; each list gets its own wrapper.
                    Invoke(new Action(() =>
                    {
                        _arquivos.Add(new ArquivoViewModel(a));
                    }));

                    Invoke(new Action(() =>
                    {
                        _arquivosPesquisa.Add(new ArquivoViewModel(a));
                    }));
                });
            });
        }

        [ExcecaoAspect]
        protected virtual void PesquisarButtonClick(object sender, EventArgs e)
        {
            // Example: "Nota, Recibo" becomes "nota" and " recibo"; the leading space is trimmed
            // only when comparing.
            var palavras = ConteudoTextBox.Text.RemoveDiacritics().ToLower().Split(new[] { ",", ";", "/" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            _arquivosPesquisa.Clear();

            // An empty filter restores the full list without starting a task.
            if (palavras.None())
            {
                _arquivosPesquisa.AddRange(_arquivos);
                return;
            }

            // Stays disabled until the background loop finishes, so a second click cannot clear
            // the list mid-search.
            PesquisarButton.Enabled = false;
            var arquivos = _arquivos.ToList();
            Task.Factory.StartNew(() =>
            {
                try
                {
                    foreach (var arquivo in arquivos)
                    {
                        Abrir(arquivo.Dados);
                        var texto = DocumentoTexto.Extrair(arquivo.Dados.Caminho).RemoveDiacritics().ToLower();

                        if (palavras.Any(palavra => texto.Contains(palavra.Trim())))
                        {
                            Invoke(new Action(() =>
                            {
                                _arquivosPesquisa.Add(arquivo);
                            }));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Invoke(new Action(() => MessageBox.Show(this, ex.Message)));
                }
                finally
                {
                    Invoke(new Action(() => PesquisarButton.Enabled = true));
                }
            });
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "lock is for single instance")]
        private void Abrir(ArquivoModel arquivo)
        {
            lock (arquivo)
            {
                arquivo.Caminho = ArquivoModelService.AbrirTemporario(arquivo);
            }
        }

        [ExcecaoAspect]
        protected virtual void AcoesVisualizarToolSplitButtonClick(object sender, EventArgs e)
        {
            foreach (var documentoModel in ObterLinhas<ArquivoModel>(ListaGridView))
            {
                Abrir(documentoModel);
                // Opens the temporary copy written by Abrir in the application associated with its
                // file type.
                System.Diagnostics.Process.Start(documentoModel.Caminho);
            }
        }
    }
}
