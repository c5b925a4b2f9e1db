/*
 * Creates unread in-app notices when a document is filed or routed. Recipients come from groups
 * holding a Notificacao-module permission and from groups assigned to the document type. The two
 * lists are merged, duplicates are removed with a HashSet, and the result is sorted by Nome. For
 * routing, no notice is created unless a routing-assignment group provides at least one user.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate.Util;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class NotificacaoService
    {
        private readonly IRepositorio<NotificacaoModel> _notificacaoRepositorio;
        private readonly IRepositorio<PermissaoModel> _permissaoRepositorio;
        private readonly IRepositorio<AtribuicaoModel> _atribuicaoRepositorio;

        public NotificacaoService(IRepositorio<NotificacaoModel> notificacaoRepositorio,
            IRepositorio<PermissaoModel> permissaoRepositorio,
            IRepositorio<AtribuicaoModel> atribuicaoRepositorio)
        {
            _notificacaoRepositorio = notificacaoRepositorio;
            _permissaoRepositorio = permissaoRepositorio;
            _atribuicaoRepositorio = atribuicaoRepositorio;
        }

        /// <summary>
        /// Does nothing when the filing has no document. Otherwise it saves one notice per selected
        /// user, with title "Documento Protocolado" and details made of the full description and
        /// the subject.
        /// </summary>
        public void CriaNotificacao(ProtocoloInternoModel model)
        {
            if (model.Documento != null)
            {
                var usuarios = SelecionaUsuariosParaNotificacao(model.Documento);
                if (usuarios == null) return;
                usuarios.ForEach(usuario =>
                {
                    var notificacao = new NotificacaoModel();
                    // DateTime.Today stores the date only, with the time at midnight.
                    notificacao.DataEnvio = System.DateTime.Today;
                    notificacao.UsuarioDestinatario = usuario;
                    notificacao.Titulo = "Documento Protocolado";
                    notificacao.Documento = model.Documento;
                    notificacao.Status = StatusNotificacao.NaoLida;
                    notificacao.Exibida = false;
                    notificacao.Detalhes = model.Documento.DescricaoCompleta + " - " + model.Documento.Assunto;
                    _notificacaoRepositorio.Salvar(notificacao);
                });
            }
        }

        /// <summary>
        /// The null return means no routing-assigned users were found. In that case the
        /// permission-based users are not notified either. The details also include the routing's
        /// destination.
        /// </summary>
        public void CriaNotificacao(TramitacaoModel model)
        {
            if (model != null)
            {
                var usuarios = SelecionaUsuariosParaNotificacaoTramitacao(model);
                if (usuarios == null) return;
                usuarios.ForEach(usuario =>
                {
                    var notificacao = new NotificacaoModel();
                    notificacao.DataEnvio = System.DateTime.Today;
                    notificacao.UsuarioDestinatario = usuario;
                    notificacao.Titulo = "Documento Tramitado";
                    notificacao.Documento = model.Documento;
                    notificacao.Status = StatusNotificacao.NaoLida;
                    notificacao.Exibida = false;
                    notificacao.Detalhes = model.Documento.DescricaoCompleta + " - ASSUNTO: " + model.Documento.Assunto + " - DESTINATÁRIO: " + model.Destinatario;
                    _notificacaoRepositorio.Salvar(notificacao);
                });
            }
        }

        private List<UsuarioModel> SelecionaUsuariosParaNotificacao(DocumentoModel documento)
        {
            var listaUsuarios = new List<UsuarioModel>();
            listaUsuarios.AddRange(SelecionaUsuariosParaNotificacaoPorParametro());
            listaUsuarios.AddRange(SelecionaUsuariosParaNotificacaoPorAtribuicao(documento));
            // The HashSet uses UsuarioModel's own equality. A user who belongs to both a
            // permission group and an assignment group is therefore notified only once.
            return new HashSet<UsuarioModel>(listaUsuarios).OrderBy(o => o.Nome).ToList();
        }

        private List<UsuarioModel> SelecionaUsuariosParaNotificacaoTramitacao(TramitacaoModel tramitacao)
        {
            var listaUsuarios = new List<UsuarioModel>();
            listaUsuarios.AddRange(SelecionaUsuariosParaNotificacaoPorAtribuicaoTramitacao(tramitacao.Documento));
            // Returns before the permission users are added, which makes routing notices depend on
            // the routing assignment alone.
            if (listaUsuarios.Count == 0) return null;
            listaUsuarios.AddRange(SelecionaUsuariosParaNotificacaoPorParametro());
            listaUsuarios = new HashSet<UsuarioModel>(listaUsuarios).OrderBy(o => o.Nome).ToList();
            return listaUsuarios;
        }

        private IEnumerable<UsuarioModel> SelecionaUsuariosParaNotificacaoPorParametro()
        {
            var grupos = _permissaoRepositorio.Consultar().Where(w => w.Modulo.Tipo == TipoModulo.Notificacao)
                .Select(s => s.Entidade).ToList();

            // Distinct stops a group that holds several notification permissions from adding its
            // users more than once. A user who is in several groups can still repeat until the
            // HashSet step.
            grupos = grupos.Distinct().ToList();

            var usuarios = new List<UsuarioModel>();

            // Takes only active users and drops any whose Nome contains "siave". The check is
            // case-sensitive, and a null Nome would throw.
            grupos.ForEach(grupo => { usuarios.AddRange(grupo.UsuariosAtivos().Where(w => !(w.Nome.Contains("siave")))); });

            return usuarios;
        }

        private List<UsuarioModel> SelecionaUsuariosParaNotificacaoPorAtribuicao(DocumentoModel documento)
        {
            // Uses the Notificacao assignment for the document's type. The routing variant below
            // differs only in using NotificacaoTramitacao.
            var grupos = _atribuicaoRepositorio.ListarEntidades(documento.TipoDocumento, TipoAtribuicao.Notificacao);

            var usuarios = new List<UsuarioModel>();

            grupos.ForEach(grupo => { usuarios.AddRange(grupo.UsuariosAtivos().Where(w => !(w.Nome.Contains("siave")))); });

            return usuarios;
        }


        private List<UsuarioModel> SelecionaUsuariosParaNotificacaoPorAtribuicaoTramitacao(DocumentoModel documento)
        {
            var grupos = _atribuicaoRepositorio.ListarEntidades(documento.TipoDocumento, TipoAtribuicao.NotificacaoTramitacao);

            var usuarios = new List<UsuarioModel>();

            grupos.ForEach(grupo => { usuarios.AddRange(grupo.UsuariosAtivos().Where(w => !(w.Nome.Contains("siave")))); });

            return usuarios;
        }
    }
}
