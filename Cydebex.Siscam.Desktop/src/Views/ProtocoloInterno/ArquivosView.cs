/*
 * Lists the files attached to an internal dispatch, plus those of its linked document, in a grid,
 * and opens the chosen one. Carregar sets _protocoloInterno, which Listar needs, then calls Listar
 * to run two queries, wrap each result in an ArquivoViewModel and bind the combined list to
 * ArquivosViewSource. The action button opens the current row's file, and the tooltip handler
 * shows signature details for the Assinaturas column.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views.ProtocoloInterno
{
    public partial class ArquivosView : BaseView
    {
        private ProtocoloInternoModel _protocoloInterno;

        public ArquivosView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
        }

        public void Carregar(ProtocoloInternoModel protocoloInterno)
        {
            Carregar();

            // From here on, Listar and its comparisons use the instance returned by Session.Get,
            // not the argument.
            _protocoloInterno = Session.Get(protocoloInterno);

            AcoesTool.Font = this.Font;

            ArquivosViewSource.ServiceLocator = ServiceLocator;

            Listar();
        }

        protected virtual void Listar()
        {
            try
            {
                // The first ToList runs the query, so the ArquivoViewModel constructor runs in
                // memory and not inside the query.
                var itens = this.Consultar<ProtocoloInternoArquivoModel>()
                    .Where(w => w.ProtocoloInterno == _protocoloInterno)
                    .ToList()
                    .Select(s => new ArquivoViewModel(s.Arquivo))
                    .ToList();

                // Document files are added only when a document is linked. Otherwise the grid
                // holds only the dispatch's own attachments.
                if (_protocoloInterno.Documento != null)
                {
                    // Here the whole ArquivoDocumentoModel is wrapped, while the dispatch query
                    // wraps its Arquivo property.
                    itens.AddRange(this.Consultar<ArquivoDocumentoModel>()
                        .Where(w => w.Documento == _protocoloInterno.Documento)
                        .ToList()
                        .Select(s => new ArquivoViewModel(s)));
                }

                ArquivosViewSource.DataSource = itens;
            }
            catch (Exception excecao)
            {
                if (!Excecao(excecao)) throw;
            }
        }

        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                var itemView = ArquivosViewSource.Current as ArquivoViewModel;

                if (itemView != null)
                {
                    // Caminho is replaced by the path from ArquivoModelService.Abrir only when
                    // DeveCarregar says so. Otherwise the path already stored on the item is
                    // opened.
                    if (RegistroConfiguracoes.DeveCarregar(itemView.Dados))
                    {
                        itemView.Dados.Caminho = ArquivoModelService.Abrir(itemView.Dados);
                    }

                    // In a read-only grid the file on disk is marked read-only before it is
                    // opened.
                    if (ListaGridView.ReadOnly)
                    {
                        System.IO.File.SetAttributes(itemView.Dados.Caminho, System.IO.FileAttributes.ReadOnly);
                    }

                    AbrirArquivo(itemView.Dados, false);
                }
            }
            catch (Exception excecao)
            {
                if (!Excecao(excecao)) throw;
            }
        }

        private void ListaGridViewCellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            try
            {
                // Header cells raise this event with an index of -1, so only real data cells get
                // past this check.
                if (e.RowIndex >= 0 && e.RowIndex < ListaGridView.RowCount && e.ColumnIndex >= 0 && e.ColumnIndex < ListaGridView.ColumnCount)
                {
                    if (ListaGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.DataPropertyName == "Assinaturas")
                    {
                        var viewModel = (ArquivoViewModel)ListaGridView.Rows[e.RowIndex].DataBoundItem;
                        e.ToolTipText = viewModel.AssinaturasDetalhes;
                    }
                }
            }
            catch (Exception excecao)
            {
                if (!Excecao(excecao)) throw;
            }
        }
    }
}
