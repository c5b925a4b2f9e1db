/*
 * Copies the registration form into the current document and queues its before-save events, then
 * saves its attached files, and finally resets the form for the next entry. Preencher(bool) resets
 * the document's number and events, copies the fields, and works out process, document, additional
 * and protocol numbering. Where a number is missing or must be unique, it adds lock,
 * automatic-numbering or uniqueness events in place of a number. Preencher on the files refreshes
 * modified attachments. SalvarArquivos calls it, then persists each file by its action and queues
 * pending digital signatures for the authors captured before saving. Limpar replaces Documento
 * with a fresh model and returns every control to its default.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Util;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos.Eventos;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Texto;
using TipoModel = Cydebex.Siscam.Dados.Models.TipoModel;
using Cydebex.Siscam.Texto.Eventos;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView : BaseView
    {
        protected virtual void Preencher(bool simples = true)
        {
            // Numero goes back to 0 and the event list is emptied, so calling this again for the
            // same document does not stack events, and a number left unset below triggers
            // automatic numbering.
            Documento.Numero = 0;
            Documento.Complemento = null;
            Documento.LimparEventos();
            // An empty date falls back to today; its year is the fallback for the process year and
            // the document year below.
            var valorData = DataTextBox.IsNullOrEmpty()
                ? DateTime.Now.Date
                : DataTextBox.Date;

            if (_tipoDocumento.Flags.TemIdentificacao)
                Documento.Identificacao = IdentificacaoTextBox.Text;

            // Valor becomes null both when the type has no value and when the box is blank.
            if (_tipoDocumento.Flags.TemValor && !ValorTextBox.IsNullOrEmptyOrWhiteSpace())
                Documento.Valor = ValorTextBox.Decimal;
            else
                Documento.Valor = null;

            Documento.Data = valorData;
            Documento.Assunto = AssuntoTextBox.Text;
            Documento.Observacoes = ObservacoesTextBox.Text;

            if (Flag1CheckBox.Visible)
                Documento.Flag1 = Flag1CheckBox.Checked;

            //Publicacao de todos arquivos, se a configuração estiver false.
            if (!Configuracao2.ManterPublicacaoArquivos)
                Documento.PublicarTudo(PublicarCheckBox.Checked, Configuracao2.DiversosExtensoesArquivosPublicaveis);

            // The `as` cast yields null when the current item is not a SubTipoDocumentoModel, so
            // SubTipo can be cleared that way.
            var subTipo = TiposListaSource.Current as SubTipoDocumentoModel;
            if (Documento.TipoDocumento.Flags.TemSubTipo)
                Documento.SubTipo = subTipo;

            if (Documento.TipoDocumento.Flags.TemSituacao)
                Documento.Situacao = SituacoesListaSource.Current as TipoModel;

            if (Documento.TipoDocumento.Flags.TemRegime)
                Documento.Regime = RegimesListaSource.Current as TipoModel;

            if (Documento.TipoDocumento.Flags.TemQuorum)
                Documento.Quorum = QuorunsListaSource.Current as TipoModel;

            if (Documento.TipoDocumento.Flags.TemDiscussao)
                Documento.Discussao = DiscussoesListaSource.Current as TipoModel;

            if (Documento.TipoDocumento.Flags.TemVotacao)
                Documento.Votacao = VotacoesListaSource.Current as TipoModel;

            if (Documento.TipoDocumento.Flags.TemFuncionarioResponsavel)
            {
                var funcionario = FuncionariosResponsaveisListaSource.Current as FuncionarioModel;
                Documento.FuncionarioResponsavel = funcionario?.Descricao != "Todos" ? funcionario : null;
            }

            if (Documento.TipoDocumento.Flags.TemDataPrevisao)
            {
                // DataPrevisao is null whenever the box is empty; the today fallback in
                // dataPrevisao is never stored.
                var dataPrevisao = DataPrevisaoTextBox.IsNullOrEmpty()
               ? DateTime.Now.Date : DataPrevisaoTextBox.Date;
                if (!DataPrevisaoTextBox.IsNullOrEmpty())
                    Documento.DataPrevisao = dataPrevisao;
                else
                    Documento.DataPrevisao = null;
            }

            // Each custom field shown on the document reads its value from the first control on
            // the tab page named after its Variavel.
            foreach (var campo in _tipoDocumento.Campos.Where(w => w.Documento))
            {
                var valor = OpcoesTabControl.TabPages[campo.Variavel].Controls[0].Text.Trim();
                var campoId = campo.Id;

                // A blank value marks every stored value of that field for deletion rather than
                // saving an empty string.
                if (string.IsNullOrEmpty(valor))
                {
                    Documento.Valores
                        .ForEach(f =>
                        {
                            if (f.TipoDocumentoCampo.Id == campoId)
                                f.Acao = TipoAcao.Excluir;
                        });
                    continue;
                }

                // Upsert by field id: for example, field 7 with no stored value gets a new Incluir
                // value, and an existing one is switched to Alterar and overwritten.
                var documentoValor = Documento.Valores.FirstOrDefault(f => f.TipoDocumentoCampo.Id == campoId);

                if (documentoValor == null)
                {
                    documentoValor = new DocumentoValorModel
                    {
                        Acao = TipoAcao.Incluir,
                        Documento = Documento,
                        TipoDocumentoCampo = campo
                    };

                    Documento.Valores.Add(documentoValor);
                }
                else
                    documentoValor.Acao = TipoAcao.Alterar;

                documentoValor.Valor = valor;

                //Cria um documento extra automaticamente, 
                //caso exista a configuração e o tipo do documento.
                if (campo.Variavel == "LINK_PROTOCOLO_PREFEITURA" && DeveGerarDocumentoFinalProtocolo())
                    CriarDocumentoFinalProtocolo(Documento);
            }

            // Reloads the parent document from the NHibernate session, so its current database
            // state is used.
            if (_documentoPai != null)
                Session.Refresh(_documentoPai);

            // When document and process share one numbering type, the process boxes are
            // overwritten with the document's number and year, so both receive the same number.
            var temTipoNumeracaoProcesso = _tipoDocumento.TipoNumeracao.Id == _tipoDocumento.TipoNumeracaoProcesso.Id;
            if (temTipoNumeracaoProcesso)
            {
                ProcessoNumeroTextBox.Text = NumeroTextBox.Text;
                ProcessoAnoTextBox.Text = AnoTextBox.Text;
            }

            if (Documento.TipoDocumento.Flags.TemProcesso || temTipoNumeracaoProcesso)
            {
                int? processoNumero = null;
                char? processoComplemento = null;
                int? processoAno = null;

                #region // Processo do documento

                // With no process number typed, the process gets only a year when any of three
                // conditions holds: shared numbering, automatic process numbering on a new
                // document, or a typed process year. That year-only process is later numbered by
                // an event.
                if (ProcessoNumeroTextBox.IsNullOrEmptyOrWhiteSpace())
                {
                    // Utilizado numeração automática de processo ou de documento
                    if (temTipoNumeracaoProcesso || (_tipoDocumento.Flags.ProcessoAutomatico && Documento.Id <= 0) || !ProcessoAnoTextBox.IsNullOrEmptyOrWhiteSpace())
                    {
                        // A blank process year falls back to the year of the document date.
                        processoAno = ProcessoAnoTextBox.IsNullOrEmptyOrWhiteSpace() ? valorData.Year : ProcessoAnoTextBox.ToInt32();

                        if (!ProcessoNumeroTextBox.IsNullOrEmptyOrWhiteSpace())
                        {
                            DocumentoModel.ObterNumeracao(ProcessoNumeroTextBox.Text, out int processoNumeroAux, out processoComplemento);

                            processoNumero = processoNumeroAux;
                        }
                    }
                }
                else
                {
                    // ObterNumeracao splits the typed text into an integer number and an optional
                    // complement character.
                    DocumentoModel.ObterNumeracao(ProcessoNumeroTextBox.Text, out int processoNumeroAux, out processoComplemento);

                    processoNumero = processoNumeroAux;
                    processoAno = ProcessoAnoTextBox.IsNullOrEmptyOrWhiteSpace() ? valorData.Year : ProcessoAnoTextBox.ToInt32();
                }

                // Caso encontre os dados do processo
                if (processoNumero != null)
                {
                    // The three outcomes are: number and year, year only (left for automatic
                    // numbering), or no process at all.
                    Documento.Processo.Numero = processoNumero;
                    Documento.Processo.Complemento = processoComplemento;
                    Documento.Processo.Ano = processoAno;
                }
                else if (processoAno != null)
                {
                    Documento.Processo.Numero = null;
                    Documento.Processo.Complemento = null;
                    Documento.Processo.Ano = processoAno;
                }
                else
                {
                    Documento.Processo = null;
                }


                #endregion
            }

            #region // Verifica a condição de eventos

            // A year without a number means the process number must be generated before saving.
            var temProcessoAutomatico = Documento.Processo.Numero is null
                && Documento.Processo.Ano is not null;

            // Repeated process numbers are refused when the configuration disallows them or the
            // type demands a unique process.
            var processoNaoRepetido = Configuracao2.DiversosProcessosRepetidos == false
                || Documento.TipoDocumento.Flags.ProcessoUnico;

            var temProcessoUnico = Documento.Processo.Numero is not null
                && processoNaoRepetido;

            // Both the automatic and the unique path need the process numbering lock, which is
            // added before their own event.
            if (temProcessoAutomatico || temProcessoUnico)
                Documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<TipoNumeracaoProcessoLockServiceEvento>());

            if (temProcessoAutomatico)
                Documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<NumeracaoProcessoAutomaticoServiceEvento>());

            if (temProcessoUnico)
                Documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<ProcessoUnicoServiceEvento>());

            #endregion

            #region // Identifica o Ano do Documento ou do Processo

            int? ano;
            // An empty year box, or a type that omits the year, uses the document date's year;
            // otherwise the typed year is used.
            if (AnoTextBox.IsNullOrEmptyOrWhiteSpace())
                ano = valorData.Year;
            else
                ano = Documento.TipoDocumento.Flags.OmitirAno ? valorData.Year : AnoTextBox.ToInt32();


            if (temTipoNumeracaoProcesso)
            {
                // With shared numbering, the document copies the process's number, complement and
                // year, but only the parts that have a value.
                if (Documento.Processo.Numero.HasValue)
                    Documento.Numero = Documento.Processo.Numero.Value;

                if (Documento.Processo.Complemento.HasValue)
                    Documento.Complemento = Documento.Processo.Complemento;

                if (Documento.Processo.Ano.HasValue)
                    Documento.Ano = Documento.Processo.Ano.Value;
            }
            else if (simples && !NumeroTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                // Otherwise the typed number is applied only in simple mode; if it is left unset,
                // Numero stays 0 from the reset above.
                Documento.Numerar(NumeroTextBox.Text);
            }

            #endregion

            // The numbering lock is queued for every document.
            Documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<TipoNumeracaoLockServiceEvento>());

            Documento.Ano = ano.Value;

            if (Documento.ControlarAcesso == null)
            {
                Documento.ControlarAcesso = false;
            }

            // A document still numbered 0 gets its number generated before saving.
            if (Documento.Numero == 0)
            {
                Documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<NumeracaoAutomaticaServiceEvento>());
            }

            #region Numeração Adicional
            // Additional numbering is read only for types that define it. A blank box, or a parsed
            // number of 0 or less, stores null: for example, a text that parses to 0 leaves
            // NumeroAdicional null while its complement is kept.
            if (_tipoDocumento.TipoNumeracaoAdicional != null)
            {
                int? numeroAdicional = null;
                char? complementoAdicional = null;
                int? anoAdicional = null;
                DateTime? dataAdicional = null;

                if (!AdicionalNumeroTextBox.IsNullOrEmptyOrWhiteSpace())
                {
                    DocumentoModel.ObterNumeracao(AdicionalNumeroTextBox.Text, out int numeroAdicionalAux, out complementoAdicional);
                    if (numeroAdicionalAux > 0)
                        numeroAdicional = numeroAdicionalAux;
                }

                Documento.NumeroAdicional = numeroAdicional;
                Documento.ComplementoAdicional = complementoAdicional;

                if (!AdicionalAnoTextBox.IsNullOrEmptyOrWhiteSpace())
                    anoAdicional = AdicionalAnoTextBox.ToInt32();

                Documento.AnoAdicional = anoAdicional;

                if (!AdicionalDataTextBox.IsNullOrEmpty())
                    dataAdicional = AdicionalDataTextBox.Date;

                Documento.DataAdicional = dataAdicional;
            }
            #endregion

            #region Protocolo

            if (Documento.TemProtocolo)
            {
                // A typed protocol number must not belong to another document, otherwise saving
                // stops with an exception; without a number, the protocol is locked and numbered
                // automatically.
                if (Documento.Protocolo.Numero > 0)
                {
                    if (Repositorio<DocumentoModel>().ExisteProtocolo(Documento))
                    {
                        throw new Exception("NÚMERO DE PROTOCOLO em uso por outro documento!");
                    }
                }
                else
                {
                    Documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<TipoNumeracaoProtocoloLockServiceEvento>());
                    Documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<NumeracaoProtocoloAutomaticoServiceEvento>());
                }

                // The protocol is replicated into the process only when the configuration asks for
                // it and the document has no process.
                if (Configuracao2.DiversosReplicarProtocoloProcesso && Documento.TemProcesso == false)
                {
                    Documento.AdicionarAntesSalvarEvento(new ReplicarProtocoloProcessoEvento());
                }
            }
            else if (_tipoDocumento.Flags.ProtocoloAutomatico && Documento.Id <= 0)
            {
                Documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<TipoNumeracaoProtocoloLockServiceEvento>());
                Documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<NumeracaoProtocoloAutomaticoServiceEvento>());

                if (Documento.Id <= 0 && Documento.Protocolo == null)
                {
                    var agora = DateTime.Now;
                    Documento.Protocolo = new ProtocoloModel
                    {
                        Data = agora.Date,
                        Hora = SqlDateTime.MinValue.Value + agora.TimeOfDay,
                        Ano = agora.Year,
                        Documento = Documento
                    };
                }
            }

            #endregion

            #region Destinatarios

            // Routing is built only for new documents that have recipients and authorship;
            // existing routings are cleared and rebuilt.
            if (Documento.Id <= 0 && _destinatarios.Any() && Documento.TemAutorias)
            {
                Documento.Tramitacoes.Clear();
                var sequencia = 1;
                foreach (var dados in _destinatarios)
                {
                    // The first author is the sender of every routing, and sequences run 1, 2, 3
                    // for three recipients in list order.
                    var modelo = new TramitacaoModel(Documento, Documento.Autores.First().Autor, dados.Dados)
                    {
                        Sequencia = sequencia++,
                        DataEnvio = DestinatariosDataEnvioTextBox.DateOuDateAtual,
                        DataPrazo = DestinatariosDataPrazoTextBox.NullDate,
                        Complemento = DestinatariosComplementoTextBox.Text,
                        Publicar = Documento.Publicar
                    };
                    Documento.Tramitacoes.Add(modelo);
                }
            }

            #endregion

            // The renaming event is added after all numbering events.
            Documento.AdicionarAntesSalvarEvento(new RenomearDocumentoServiceEvento(Configuracao2));
        }
        /// <summary>
        /// True only when a final-protocol document type is configured and the user holds the
        /// Documentos permission for it.
        /// </summary>
        private bool DeveGerarDocumentoFinalProtocolo()
        {
            return Configuracao2.DocumentoFinalProtocolo != null && Permissao.TemPermissao(TipoModulo.DocumentosLista, Configuracao2.DocumentoFinalProtocolo);
        }


        /// <summary>
        /// Refreshes attachments that exist on disk and were written after their recorded
        /// Modificacao; other files are skipped.
        /// </summary>
        protected void Preencher(IEnumerable<ArquivoDocumentoViewModel> arquivos)
        {
            foreach (var arquivoDados in arquivos.Select(s => s.Dados))
            {
                if (string.IsNullOrEmpty(arquivoDados.Caminho) ||
                    !File.Exists(arquivoDados.Caminho)) continue;

                var data = File.GetLastWriteTime(arquivoDados.Caminho);

                if (data <= arquivoDados.Modificacao) continue;

                arquivoDados.Data = data;

                // Only new template files get their variables replaced; an error is shown and the
                // loop goes on with the next file.
                if (arquivoDados.Acao != TipoAcao.Incluir || !arquivoDados.Modelo) continue;

                try
                {
                    ProcessarVariaveisArquivo(Documento, _documentoPai, arquivoDados, false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Mensagem());
                }
            }
        }

        /// <summary>
        /// Internal protocol stamped on every pending signature created in SalvarArquivos.
        /// </summary>
        protected virtual ProtocoloInternoModel ProtocoloInterno { get; }

        [TransacaoAspect]
        protected bool SalvarArquivos(IList<ArquivoDocumentoViewModel> arquivos)
        {
            // The authors still to sign are captured before any file is saved.
            var autorias = Documento.AutoresParaAssinar().ToList();

            Preencher(arquivos);

            foreach (var arquivo in arquivos.Select(s => s.Dados))
            {
                // Each file's publish flag follows the checkbox and the list of publishable
                // extensions.
                arquivo.PublicarCaso(PublicarCheckBox.Checked, Configuracao2.DiversosExtensoesArquivosPublicaveis);

                var caminho = arquivo.Caminho;

                // With recipients and authorship, the routings are merged into the document, and
                // the file's variables are filled from the first routing before the file is
                // persisted.
                if (_destinatarios.Any() && Documento.TemAutorias)
                {
                    new JuntarVariosDocumentosTramitacaoEvento(Documento.Clonar(ArquivoModelService), Documento.Tramitacoes).Executar(Documento);

                    using (var doc = DocumentoTexto.Carregar(caminho, arquivo.Extensao, false))
                    {
                        doc.TrocarVariaveis(new Cydebex.Siscam.Texto.Models.Variaveis.TramitacaoModel(Documento.Tramitacoes.First(), Documento));
                        doc.Salvar();
                    }
                }

                // Inserted and altered files are saved and their opening is notified with the path
                // read before saving; deleted files are removed; files with any other action are
                // only reset.
                switch (arquivo.Acao)
                {
                    case TipoAcao.Incluir:
                    case TipoAcao.Alterar:
                        Salvar(arquivo);
                        ArquivoModelService.NotificarAberturaArquivo(arquivo, caminho);
                        break;
                    case TipoAcao.Excluir:
                        Excluir(arquivo);
                        break;
                }

                // Resetting the action stops a later call from saving or deleting the same file
                // again.
                arquivo.Acao = TipoAcao.Nenhuma;
            }

            if (autorias.Any())
            {
                foreach (var arquivo in arquivos.Where(w => w.EnviarParaAssinatura).Select(s => s.Dados))
                {
                    // Files other than PDF get a pending signature only from the first author,
                    // while a PDF gets one from every author: three authors yield one or three
                    // signatures.
                    autorias.Take(arquivo.Extensao != ".pdf" ? 1 : autorias.Count).ForEach(autoria =>
                    {
                        var assinatura = new ArquivoAssinaturaDigitalModel
                        {
                            Arquivo = arquivo,
                            Autor = autoria,
                            AssinaturaPendente = true,
                            StatusAssinatura = StatusAssinaturaDigital.Pendente,
                            ProtocoloInterno = ProtocoloInterno
                        };

                        Salvar(assinatura);
                    });
                }
            }

            // Returns false on every path.
            return false;
        }

        protected virtual void Limpar()
        {
            // Hands the current authors to autorControl1 before the document is replaced, so they
            // remain available in the control for the next entry.
            autorControl1.AdicionarAutores(Documento.Autores.Select(s => s.Autor).ToList());

            // The new document keeps the selected type and takes the user's default publish
            // setting.
            Documento = new DocumentoModel
            {
                TipoDocumento = _tipoDocumento,
                Publicar = UsuarioConfiguracao.PublicarCadastros
            };

            NumeroTextBox.Clear();
            // Types that omit the year keep the year box, since its content is ignored anyway.
            if (!_tipoDocumento.Flags.OmitirAno)
                AnoTextBox.Clear();
            DataTextBox.Clear();

            if (_tipoDocumento.Flags.TemProcesso)
            {
                ProcessoNumeroTextBox.Clear();
                ProcessoAnoTextBox.Clear();
            }

            AdicionalNumeroTextBox.Clear();
            AdicionalAnoTextBox.Clear();
            AdicionalDataTextBox.Clear();

            IdentificacaoTextBox.Clear();
            AssuntoTextBox.Clear();
            ObservacoesTextBox.Clear();

            // Each list returns to its first item, and only for flags the type enables.
            if (_tipoDocumento.Flags.TemSubTipo)
                TiposListaSource.MoveFirst();

            if (_tipoDocumento.Flags.TemSituacao)
                SituacoesListaSource.MoveFirst();

            if (_tipoDocumento.Flags.TemRegime)
                RegimesListaSource.MoveFirst();

            if (_tipoDocumento.Flags.TemQuorum)
                QuorunsListaSource.MoveFirst();

            if (_tipoDocumento.Flags.TemDiscussao)
                DiscussoesListaSource.MoveFirst();

            if (_tipoDocumento.Flags.TemVotacao)
                VotacoesListaSource.MoveFirst();

            if (_tipoDocumento.Flags.TemAutorias)
                AutoriaViewSource.Clear();

            if (_tipoDocumento.Flags.TemClassificacoes)
            {
                // The classification choices are filled again from the stored list before the
                // chosen ones are cleared.
                PreencherClassificacoes(_classificacoesLista);
                ClassificacoesViewSource.Clear();
            }

            if (_tipoDocumento.Flags.TemPublicacoes)
            {
                VeiculosListaSource.MoveFirst();
                PublicacoesViewSource.Clear();
            }

            if (_tipoDocumento.Flags.TemAlteracoes)
            {
                NormasListaSource.MoveFirst();
                AlteracoesViewSource.Clear();
            }

            if (_tipoDocumento.Flags.TemArquivos)
                ArquivosViewSource.Clear();

            if (_tipoDocumento.Flags.TemFuncionarioResponsavel)
                FuncionariosResponsaveisListaSource.MoveFirst();


            if (_tipoDocumento.Flags.TemDataPrevisao)
            {
                DataPrevisaoTextBox.Clear();
            }

            // The publish checkbox goes back to the user's default, matching the new document.
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
        }
    }
}
