/*
 * Loads a user's rights into memory at login and answers permission questions from that cache.
 * Login ends any previous session, audits the event, merges the user's permission rows per module
 * and files each one in a two-level dictionary keyed by module type and then an extra id (document
 * type, numbering type, parent document type, or 0). Every check afterwards reads only that
 * dictionary, except for administrators, who always get full rights. Logout audits and clears the
 * cache. Login and Logout need a session, so they only work on instances built with one.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Cydebex.Siscam.Dados.Models;
using NHibernate;
using NHibernate.Linq;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class PermissaoService
    {
        private readonly ISession _session;
        private UsuarioModel _usuario;
        /// <summary>
        /// Outer key is the module type; inner key is the extra id worked out in Login, with 0
        /// meaning the module itself and no document or numbering type.
        /// </summary>
        private Dictionary<TipoModulo, Dictionary<long, Permissao>> _dicionario;

        public virtual Dictionary<TipoModulo, Dictionary<long, Permissao>> Dicionario
        {
            // Created on first read, so lookups never meet a null dictionary even before Login.
            get { return _dicionario ?? (_dicionario = new Dictionary<TipoModulo, Dictionary<long, Permissao>>()); }
            set { _dicionario = value; }
        }
        public List<ModuloMenuModel> Menus;
        /// <summary>
        /// One shared instance that administrators receive from every ObterPermissao overload, with
        /// all three flags true.
        /// </summary>
        private readonly Permissao _permissaoTotal = new Permissao { Incluir = true, Alterar = true, Excluir = true};

        public PermissaoService(ISession session)
        {
            _session = session;
        }
        /// <summary>
        /// Rebuilds the checker from an already filled dictionary and user, with no session; a null
        /// dictionary becomes an empty one.
        /// </summary>
        public PermissaoService(Dictionary<TipoModulo, Dictionary<long, Permissao>> dicionario, UsuarioModel usuario)
        {
            _dicionario = dicionario ?? new Dictionary<TipoModulo, Dictionary<long, Permissao>>();
            _usuario = usuario;
        }
        public PermissaoService(ISession session, Dictionary<TipoModulo, Dictionary<long, Permissao>> dicionario, UsuarioModel usuario) : this(dicionario, usuario)
        {
            _session = session;
        }
        public List<ModuloMenuModel> Login(UsuarioModel usuario)
        {
            // Runs first so a previous user's logout is audited and their cached rights are
            // dropped before the new ones are added.
            Logout();
            // The user is reloaded from the session by Id, so the audit record and the entity
            // queries use the persisted instance.
            _usuario = _session.Get<UsuarioModel>(usuario.Id);
            Auditoria("Login");
            var permissoes = ObterPermissoes(_usuario);
            foreach (var p in permissoes)
            {
                var modulo = p.Modulo.Tipo;
                // The inner key stays 0 unless one of the branches below applies, in this order of
                // precedence: document module, numbering module, child of a document module.
                long extraId = 0;
                if (p.Modulo.EhDocumento())
                    extraId = p.Modulo.TipoDocumentoVinculo.TipoDocumento.Id;
                else if (p.Modulo.TipoNumeracaoVinculo != null)
                    extraId = p.Modulo.TipoNumeracaoVinculo.TipoNumeracao.Id;
                else if (p.Modulo.VinculoPai != null && p.Modulo.VinculoPai.Pai.EhDocumento())
                    extraId = p.Modulo.VinculoPai.Pai.TipoDocumentoVinculo.TipoDocumento.Id;
                if(!Dicionario.ContainsKey(modulo))
                    Dicionario.Add(modulo, new Dictionary<long, Permissao>());
                var permissao = new Permissao
                                    {
                                        Incluir = p.PermiteInclusao,
                                        Alterar = p.PermiteAlteracao,
                                        Excluir = p.PermiteExclusao
                                    };
                // Add throws on a duplicate key, so each pair of module type and extra id must
                // come from only one merged module row.
                Dicionario[modulo].Add(extraId, permissao);
            }
            // Keeps one menu link per distinct MenuVinculo.Id among the permitted modules and
            // orders them by Menu.Ordem. The list is also stored in Menus.
            return Menus = permissoes.Where(w => w.Modulo.MenuVinculo != null).GroupBy(gb => gb.Modulo.MenuVinculo.Id).Select(s => s.First().Modulo.MenuVinculo).OrderBy(ob => ob.Menu.Ordem).ToList();
        }

        public List<PermissaoModel> ObterPermissoes(UsuarioModel usuario)
        {
            // Takes every permission row for any of the user's entities, then groups the rows by
            // module in memory. Each module's flags are OR-ed: if one entity allows only inclusion
            // and another only deletion, the merged row allows both. The OR is applied to the
            // value returned by Clonar, not to the queried rows.
            return _session.Query<PermissaoModel>().Where(w => usuario.Entidades().Contains(w.Entidade)).OrderBy(ob => ob.Modulo.Nome).
                ToList().GroupBy(gb => gb.Modulo.Id).Select(s =>
                    {
                        var p = s.First().Clonar();
                        foreach (var pp in s)
                        {
                            p.PermiteInclusao |= pp.PermiteInclusao;
                            p.PermiteAlteracao |= pp.PermiteAlteracao;
                            p.PermiteExclusao |= pp.PermiteExclusao;
                        }
                        return p;
                    }).ToList();
        }
        public void Logout()
        {
            if(_usuario != null)
                Auditoria("Logout");
            _usuario = null;
            // The cache is replaced, not cleared, so a dictionary handed out through Dicionario
            // keeps its old contents.
            Dicionario = new Dictionary<TipoModulo, Dictionary<long, Permissao>>();
        }
        private void Auditoria(string descricao)
        {
            using (var transacao = _session.BeginTransaction())
            {
                var now = DateTime.Now;
                // Uses the first IPv4 address of the local host; First throws if the machine has
                // none.
                var ipAddr = Array.FindAll(Dns.GetHostEntry(string.Empty).AddressList, a => a.AddressFamily == AddressFamily.InterNetwork).First();
                var auditoria = new AuditoriaModel
                                    {
                                        Descricao = descricao,
                                        Acao = TipoAcao.Nenhuma,
                                        Data = now.Date,
                                        Hora = SqlDateTime.MinValue.Value + now.TimeOfDay,
                                        Computador = string.Format("{0} - {1}", Dns.GetHostName(), ipAddr),
                                        VersaoSistema = (System.Reflection.Assembly.GetEntryAssembly() ?? System.Reflection.Assembly.GetExecutingAssembly()).GetName().Version.ToString(),
                                        Modulo = "Usuários",
                                        Usuario = _usuario
                                    };
                _session.Save(auditoria);
                transacao.Commit();
            }
        }
        public bool TemPermissao(TipoModulo modulo)
        {
            // Administrators skip the cache and pass every check.
            if (_usuario != null && _usuario.Administrador)
                return true;

            // Any entry for the module type counts here, whatever its extra ids.
            return Dicionario.ContainsKey(modulo);
        }
        public Permissao ObterPermissao(TipoModulo modulo)
        {
            if (_usuario != null && _usuario.Administrador)
                return _permissaoTotal;
            // Module-level rights are read from the entry under extra id 0.
            return Dicionario.ContainsKey(modulo) && Dicionario[modulo].ContainsKey(0) ? Dicionario[modulo][0] : null;
        }
        public bool TemPermissao(TipoModulo modulo, TipoDocumentoModel tipoDocumento)
        {
            if (_usuario != null && _usuario.Administrador)
                return true;
            return Dicionario.ContainsKey(modulo) && Dicionario[modulo].ContainsKey(tipoDocumento.Id);
        }
        public bool TemPermissao(TipoModulo modulo, TipoNumeracaoModel tipoNumeracao)
        {
            if (_usuario != null && _usuario.Administrador)
                return true;
            return Dicionario.ContainsKey(modulo) && Dicionario[modulo].ContainsKey(tipoNumeracao.Id);
        }
        public bool TemPermissao(TipoModulo modulo, TipoAutor tipoAutor)
        {
            if (_usuario != null && _usuario.Administrador)
                return true;

            // The author type is looked up by its numeric enum value in the same inner dictionary
            // as the ids.
            return Dicionario.ContainsKey(modulo) && Dicionario[modulo].ContainsKey((long)tipoAutor);
        }
        public Permissao ObterPermissao(TipoModulo modulo, TipoDocumentoModel tipoDocumento)
        {
            if (_usuario != null && _usuario.Administrador)
                return _permissaoTotal;

            return Dicionario.ContainsKey(modulo) ? (!Dicionario[modulo].ContainsKey(tipoDocumento.Id) ? null : Dicionario[modulo][tipoDocumento.Id]) : null;
        }
        public Permissao ObterPermissao(TipoModulo modulo, TipoNumeracaoModel tipoNumeracao)
        {
            if (_usuario != null && _usuario.Administrador)
                return _permissaoTotal;

            var extraId = (tipoNumeracao == null ? 0 : tipoNumeracao.Id);
            // Falls back to the module's 0 entry when there is no entry for the numbering type.
            // With keys {0, 5}, asking for numbering 5 returns entry 5, asking for 7 returns entry
            // 0, and a null numbering type reads 0 directly.
            return Dicionario.ContainsKey(modulo) ? (!Dicionario[modulo].ContainsKey(extraId) ? (!Dicionario[modulo].ContainsKey(0) ? null : Dicionario[modulo][0]) : Dicionario[modulo][extraId]) : null;
        }
        public Permissao ObterPermissao(TipoModulo modulo, TipoAutor tipoAutor)
        {
            if (_usuario != null && _usuario.Administrador)
                return _permissaoTotal;

            return Dicionario.ContainsKey(modulo) ? (!Dicionario[modulo].ContainsKey((long)tipoAutor) ? null : Dicionario[modulo][(long)tipoAutor]) : null;
        }
        public bool TemPermissaoInclusao(TipoModulo modulo)
        {
            var permissao = ObterPermissao(modulo);
            // A missing permission (null) counts as no permission, here and in the other flag
            // checks below.
            return permissao != null && permissao.Incluir;
        }
        public bool TemPermissaoInclusao(TipoModulo modulo, TipoNumeracaoModel tipoNumeracao)
        {
            var permissao = ObterPermissao(modulo, tipoNumeracao);
            return permissao != null && permissao.Incluir;
        }
        public bool TemPermissaoInclusao(TipoModulo modulo, TipoDocumentoModel tipoDocumento)
        {
            var permissao = ObterPermissao(modulo, tipoDocumento);
            return permissao != null && permissao.Incluir;
        }
        public bool TemPermissaoAlteracao(TipoModulo modulo)
        {
            var permissao = ObterPermissao(modulo);
            return permissao != null && permissao.Alterar;
        }
        public bool TemPermissaoAlteracao(TipoModulo modulo, TipoDocumentoModel tipoDocumento)
        {
            var permissao = ObterPermissao(modulo, tipoDocumento);
            return permissao != null && permissao.Alterar;
        }
        public bool TemPermissaoExclusao(TipoModulo modulo)
        {
            var permissao = ObterPermissao(modulo);
            return permissao != null && permissao.Excluir;
        }
        public bool TemPermissaoExclusao(TipoModulo modulo, TipoDocumentoModel tipoDocumento)
        {
            var permissao = ObterPermissao(modulo, tipoDocumento);
            return permissao != null && permissao.Excluir;
        }
    }
}
