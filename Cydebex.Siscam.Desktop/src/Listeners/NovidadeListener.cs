/*
 * Sends e-mail notices when a classification is inserted for a document. After the insert, the
 * listener checks that classification mail is enabled, finds every subscriber whose Classificacao
 * equals the new entry's Tipo, and builds one HTML message per subscriber from the configured
 * template. Document variables are filled first, then the subscriber's own name and e-mail, and
 * all messages go to the e-mail service in one call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using NHibernate.Event;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Listeners;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Texto;
using Cydebex.Siscam.Texto.Models.Variaveis;

namespace Cydebex.Siscam.Desktop.Listeners
{
    public class NovidadeListener : IPostInsertEventListener<ClassificacaoModel>
    {
        private readonly Configuracao2 _configuracoes;
        private readonly IDomainContextAccessor _contextAccessor;
        private readonly IRepositorio<NovidadeModel> _novidadeRepositorio;
        private readonly EmailService _emailService;

        public NovidadeListener(Configuracao2 configuracoes, IDomainContextAccessor contextAccessor, IRepositorio<NovidadeModel> novidadeRepositorio, EmailService emailService)
        {
            _configuracoes = configuracoes;
            _contextAccessor = contextAccessor;
            _novidadeRepositorio = novidadeRepositorio;
            _emailService = emailService;
        }

        public void OnPostInsert(PostInsertEvent @event, ClassificacaoModel entity)
        {
            // Nothing is queried or sent while the classification mail setting is off.
            if (!_configuracoes.DiversosClassificacaoEmail) return;

            var novidades = _novidadeRepositorio.Consultar().Where(w => w.Classificacao == entity.Tipo).ToList();

            // With no subscribers for this classification, no sender address is built and nothing
            // is sent.
            if (!novidades.Any()) return;

            var lista = new List<MailMessage>();

            // The sender address is the configured SMTP user, shown under the name of the user now
            // signed in.
            var from = new MailAddress(_configuracoes.SmtpUsuario, _contextAccessor.GetUsuario().Nome);

            foreach (var item in novidades)
            {
                var to = new MailAddress(item.Email, item.Nome);

                var variaveis = new Cydebex.Siscam.Texto.Models.Variaveis.DocumentoModel(entity.Documento);
                // The template is stored in parts that are joined with no separator before the
                // document's variables are substituted.
                var corpo = DocumentoTexto.TrocarVariavies(string.Join(string.Empty, _configuracoes.DiversosClassificacaoCorpoEmail), variaveis, false);
                // Per-subscriber placeholders are replaced after the document variables, so each
                // recipient gets their own name and address.
                corpo = corpo.Replace("$USUARIONOME$", item.Nome);
                corpo = corpo.Replace("$USUARIOEMAIL$", item.Email);
                var message = new MailMessage(from, to)
                                  {
                                      Subject = "Cydebex.Siscam 8 - Notificação do " + entity.Documento.DescricaoCompleta + " de Classificação " + item.Classificacao.Descricao,
                                      Body = corpo,
                                      IsBodyHtml = true
                                  };

                lista.Add(message);
            }

            // All messages are handed over together only after every one has been built.
            _emailService.EnviarEmail(lista);
        }
    }
}
