/*
 * Second migration: the rows a new database needs before the program can start and be used. The
 * ClienteNome setting, the administrator user (login admin, password admin, kept as
 * Configuracao2.GerarSenha keeps it while SenhasCriptografadas is off) in a group, the main menus,
 * one module with its menu entry for each screen the main menu opens, one module for each right a
 * screen checks on a module of its own, and one yearly numbered document type for each of the four
 * document list modules, which open only with a type (each numbering its documents and processes
 * on a numbering of its own, its protocols on one shared by all), with its files', routings' and
 * models' modules under its own; the group may use and link the four types (the document relations
 * offer the types the user's groups may use, the document search those they may link) and use the
 * modules under another. It runs only on a database
 * without modules, so a database that already has them keeps its own.
 */
using System;
using System.Data.Common;
using Cydebex.Siscam.Dados.Models;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations
{
    [MigrationAttribute("20190101000001_PrimeirosRegistros", "1.0.0.0")]
    class PrimeirosRegistros : Migration
    {
        private const string ClienteNome = "Câmara Municipal";
        private const string AdministradorNome = "Administrador";
        private const string AdministradorLogin = "admin";
        private const string AdministradorSenha = "admin";
        private const string GrupoNome = "Administradores";

        /// <summary>
        /// Main menus, in the order they appear.
        /// </summary>
        private static readonly string[] Menus = { "Documentos", "Protocolo", "Sessões", "Autores", "Tabelas", "Sistema" };

        /// <summary>
        /// Menu, module name and module of each main-menu entry; no menu for a module only
        /// permissions use (its screen opens from another screen, or from the main window's own entry).
        /// </summary>
        private static readonly object[][] Modulos =
        {
            new object[] { "Documentos", "Documentos", TipoModulo.DocumentosLista },
            new object[] { "Documentos", "Contratos", TipoModulo.ContratosLista },
            new object[] { "Documentos", "Licitações", TipoModulo.LicitacoesLista },
            new object[] { "Documentos", "Solicitações de Viagem", TipoModulo.SolicitacoesViagemLista },
            new object[] { "Documentos", "Pesquisa de Documentos", TipoModulo.PesquisaDocumentos },
            new object[] { "Documentos", "Relação de Documentos", TipoModulo.RelacaoDocumentos },
            new object[] { "Documentos", "Relação de Processos", TipoModulo.RelacaoProcessos },
            new object[] { "Documentos", "Relação de Tramitações", TipoModulo.RelacaoTramitacoes },
            new object[] { "Documentos", "Relação de Votações", TipoModulo.ConsultaVotacoes },
            new object[] { "Documentos", "Controle de Prazos", TipoModulo.ControlePrazos },
            new object[] { "Documentos", "Calcular Prazos", TipoModulo.CalcularPrazos },
            new object[] { "Documentos", "Processo Completo", TipoModulo.ProcessoCompleto },
            new object[] { "Documentos", "Pacotes", TipoModulo.PacotesLista },
            new object[] { "Documentos", "Assinaturas Digitais Pendentes", TipoModulo.PesquisarAssinaturaDigitalPendente },
            new object[] { "Documentos", "Contagem de Arquivos", TipoModulo.ContagemArquivos },
            new object[] { "Documentos", "Caixas", TipoModulo.CaixasLista },
            new object[] { "Documentos", "Destaques", TipoModulo.DestaquesLista },
            new object[] { "Protocolo", "Protocolos", TipoModulo.ProtocolosLista },
            new object[] { "Protocolo", "Protocolo Interno", TipoModulo.ProtocoloInterno },
            new object[] { "Protocolo", "Protocolo Preliminar", TipoModulo.ProtocoloPreliminar },
            new object[] { "Protocolo", "Protocolo Externo", TipoModulo.ProtocoloExternoLista },
            new object[] { "Protocolo", "Etiquetas Térmicas", TipoModulo.EtiquetasTermicas },
            new object[] { "Sessões", "Sessões", TipoModulo.SessoesLista },
            new object[] { "Sessões", "Reuniões", TipoModulo.ReunioesLista },
            new object[] { "Sessões", "Audiências Públicas", TipoModulo.AudienciasPublicasLista },
            new object[] { "Sessões", "Eleições", TipoModulo.EleicoesLista },
            new object[] { "Sessões", "Regras de Resultado de Votação", TipoModulo.RegraSituacaoVotacao },
            new object[] { "Sessões", "Tipos de Composição", TipoModulo.TiposComposicoesListar },
            new object[] { "Autores", "Vereadores", TipoModulo.VereadoresLista },
            new object[] { "Autores", "Prefeitos", TipoModulo.PrefeitosLista },
            new object[] { "Autores", "Candidatos", TipoModulo.CandidatosLista },
            new object[] { "Autores", "Vereadores da 3ª Idade", TipoModulo.Vereadores3ILista },
            new object[] { "Autores", "Funcionários", TipoModulo.FuncionariosLista },
            new object[] { "Autores", "Correspondentes", TipoModulo.CorrespondentesLista },
            new object[] { "Autores", "Fornecedores", TipoModulo.FornecedoresLista },
            new object[] { "Autores", "Bancadas", TipoModulo.BancadasLista },
            new object[] { "Autores", "Mesas Diretoras", TipoModulo.MesasLista },
            new object[] { "Autores", "Comissões Permanentes", TipoModulo.ComissoesPermanentesLista },
            new object[] { "Autores", "Comissões Temporárias", TipoModulo.ComissoesTemporariasLista },
            new object[] { "Autores", "Órgãos Internos", TipoModulo.OrgaosInternos },
            new object[] { "Autores", "Legislaturas", TipoModulo.LegislaturasLista },
            new object[] { "Autores", "Partidos", TipoModulo.Partidos },
            new object[] { "Autores", "Pesquisa de Autores", TipoModulo.PesquisaAutores },
            new object[] { "Autores", "Corrigir Autores", TipoModulo.CorrigirAutores },
            new object[] { "Tabelas", "Tipos", TipoModulo.Tipos },
            new object[] { "Tabelas", "Tipos de Numeração", TipoModulo.TiposNumeracoes },
            new object[] { "Tabelas", "Tipos por Autor", TipoModulo.TiposPorAutor },
            new object[] { "Tabelas", "Tipos por Documento", TipoModulo.TiposPorDocumento },
            new object[] { "Tabelas", "Resultados de Tramitação", TipoModulo.ResultadoTramitacao },
            new object[] { "Tabelas", "Regras de Tramitação", TipoModulo.TramitacaoRegra },
            new object[] { "Tabelas", "Recessos", TipoModulo.Recessos },
            new object[] { "Tabelas", "Feriados", TipoModulo.Feriados },
            new object[] { "Tabelas", "Tipos de Documentos", TipoModulo.TiposDocumentosLista },
            new object[] { null, "Vínculos de Tipos de Documentos", TipoModulo.TiposDocumentosVinculos },
            new object[] { "Tabelas", "Templates de Documentos", TipoModulo.TemplatesDocumentosLista },
            new object[] { "Tabelas", "Modelos", TipoModulo.Modelos },
            new object[] { "Tabelas", "Variáveis", TipoModulo.VariaveisLista },
            new object[] { "Sistema", "Configurações", TipoModulo.Configuracoes },
            new object[] { "Sistema", "Usuários", TipoModulo.UsuariosLista },
            new object[] { "Sistema", "Grupos", TipoModulo.Grupos },
            new object[] { "Sistema", "Auditoria", TipoModulo.Auditorias },
            new object[] { "Sistema", "Novidades", TipoModulo.Novidades },
            new object[] { "Sistema", "Mensagens de Aviso", TipoModulo.MensagemAviso },
            new object[] { null, "Notificações", TipoModulo.Notificacao },
            new object[] { "Sistema", "Favoritos", TipoModulo.Favoritos },
            new object[] { "Sistema", "Editor de Relatórios", TipoModulo.ReportDesigner },
            new object[] { "Sistema", "Importar Documentos", TipoModulo.ImportarDocumentos },
        };

        /// <summary>
        /// Module that holds it (none when null), module name and module of each right a screen checks
        /// on a module of its own, as the dialect migrations insert theirs (the Certificados, 198 and 200).
        /// </summary>
        private static readonly object[][] Submodulos =
        {
            new object[] { TipoModulo.VereadoresLista, "Certificados", TipoModulo.VereadoresCertificados },
            new object[] { TipoModulo.FuncionariosLista, "Certificados", TipoModulo.FuncionariosCertificados },
            new object[] { TipoModulo.PrefeitosLista, "Certificados", TipoModulo.PrefeitosCertificados },
            new object[] { null, "Assinar Digitalmente - Listar autores representação", TipoModulo.AssinarDigitalmenteListarAutoresRepresentacao },
            new object[] { null, "Configurações - Globais", TipoModulo.ConfiguracoesGlobais },
            // Checked with no document type (PermissaoService reads the module's own right), so
            // under no type's module.
            new object[] { null, "Documentos - Caixas", TipoModulo.DocumentosCaixas },
            new object[] { null, "Documentos - Envio de Tramitação", TipoModulo.DocumentosEnvioTramitacao },
            new object[] { TipoModulo.Grupos, "Permissões", TipoModulo.GruposPermissao },
            new object[] { TipoModulo.Grupos, "Atribuições", TipoModulo.GruposAtribuicao },
            new object[] { TipoModulo.UsuariosLista, "Permissões", TipoModulo.UsuariosPermissao },
            new object[] { TipoModulo.UsuariosLista, "Atribuições", TipoModulo.UsuariosAtribuicao },
            new object[] { TipoModulo.TiposDocumentosLista, "Subtipos", TipoModulo.SubTiposDocumento },
            new object[] { TipoModulo.ProtocolosLista, "Cadastro", TipoModulo.ProtocolosCadastro },
            new object[] { TipoModulo.ProtocolosLista, "Documento", TipoModulo.ProtocolosDocumento },
            new object[] { TipoModulo.ProtocolosLista, "Arquivos", TipoModulo.ProtocolosArquivos },
            new object[] { TipoModulo.CaixasLista, "Documentos", TipoModulo.CaixasDocumento },
            new object[] { TipoModulo.CaixasLista, "Arquivos", TipoModulo.CaixasArquivos },
            new object[] { TipoModulo.SessoesLista, "Frequência", TipoModulo.SessoesFrequenciaLista },
            new object[] { TipoModulo.SessoesLista, "Votações", TipoModulo.SessoesVotacoesLista },
            new object[] { TipoModulo.SessoesLista, "Tribuna Livre", TipoModulo.SessoesTribunaLivre },
            new object[] { TipoModulo.ReunioesLista, "Frequência", TipoModulo.ReunioesFrequenciaLista },
            new object[] { TipoModulo.ReunioesLista, "Votações", TipoModulo.ReunioesVotacoesLista },
            new object[] { TipoModulo.ReunioesLista, "Tribuna Livre", TipoModulo.ReunioesTribunaLivre },
            new object[] { TipoModulo.AudienciasPublicasLista, "Frequência", TipoModulo.AudienciasPublicasFrequenciaLista },
            new object[] { TipoModulo.AudienciasPublicasLista, "Votações", TipoModulo.AudienciasPublicasVotacoesLista },
            new object[] { TipoModulo.AudienciasPublicasLista, "Tribuna Livre", TipoModulo.AudienciasPublicasTribunaLivre },
        };

        /// <summary>
        /// Document type, its plural, the list module that opens it, its Sigla and its Conector (the
        /// document variables read it, as "do Documento"); each is numbered yearly.
        /// </summary>
        private static readonly object[][] TiposDocumentos =
        {
            new object[] { "Documento", "Documentos", TipoModulo.DocumentosLista, "DOC", "do" },
            new object[] { "Contrato", "Contratos", TipoModulo.ContratosLista, "CT", "do" },
            new object[] { "Licitação", "Licitações", TipoModulo.LicitacoesLista, "LIC", "da" },
            new object[] { "Solicitação de Viagem", "Solicitações de Viagem", TipoModulo.SolicitacoesViagemLista, "SV", "da" },
        };

        public override void Up(Configuration configuration, DbConnection connection)
        {
            if (Convert.ToInt64(connection.ExecuteScalar("select count(*) from Modulo")) > 0)
                return;

            Executar(connection, "insert into Configuracao (Versao, Tipo, Chave, Valor) values (1, @p0, @p1, @p2)",
                (int)TipoSistema.Siscam, "ClienteNome", ClienteNome);

            Executar(connection, "insert into Entidade (Versao, TipoEntidade, Nome) values (1, @p0, @p1)",
                (int)TipoEntidade.Usuario, AdministradorNome);
            Executar(connection, "insert into Usuario (Id, Login, Senha, Ativo, Administrador, ForcarTrocaSenha) " +
                                 "select Id, @p0, @p1, @p2, @p2, @p3 from Entidade where TipoEntidade = @p4 and Nome = @p5",
                AdministradorLogin, AdministradorSenha, true, false, (int)TipoEntidade.Usuario, AdministradorNome);
            Executar(connection, "insert into Entidade (Versao, TipoEntidade, Nome) values (1, @p0, @p1)", (int)TipoEntidade.Grupo, GrupoNome);
            Executar(connection, "insert into Grupo (Id) select Id from Entidade where TipoEntidade = @p0 and Nome = @p1", (int)TipoEntidade.Grupo, GrupoNome);
            Executar(connection, "insert into GrupoUsuario (Versao, Grupo, Usuario) select 1, g.Id, u.Id from Entidade g, Usuario u where g.TipoEntidade = @p0 and g.Nome = @p1 and u.Login = @p2",
                (int)TipoEntidade.Grupo, GrupoNome, AdministradorLogin);

            for (var i = 0; i < Menus.Length; i++)
                Executar(connection, "insert into Tipo (Versao, Tipo, Descricao, Descricoes, Ordem, Ativo) values (1, @p0, @p1, @p1, @p2, @p3)",
                    (int)Tipo.Menu, Menus[i], i + 1, true);

            foreach (var modulo in Modulos)
            {
                Executar(connection, "insert into Modulo (Versao, Nome, Tipo, Filho, Ativo) values (1, @p0, @p1, @p2, @p3)",
                    modulo[1], (int)(TipoModulo)modulo[2], false, true);
                if (modulo[0] == null)
                    continue;
                Executar(connection, "insert into ModuloMenu (Versao, Menu, Modulo, Oculto) " +
                                     "select 1, t.Id, m.Id, @p0 from Tipo t, Modulo m where t.Tipo = @p1 and t.Descricao = @p2 and m.Tipo = @p3",
                    false, (int)Tipo.Menu, modulo[0], (int)(TipoModulo)modulo[2]);
            }

            foreach (var submodulo in Submodulos)
                InserirModulo(connection, (string)submodulo[1], (TipoModulo)submodulo[2], (TipoModulo?)submodulo[0]);

            Executar(connection, "insert into Tipo (Versao, Tipo, Descricao, Descricoes, Ordem, Ativo) values (1, @p0, @p1, @p1, 1, @p2)",
                (int)Tipo.Numeracao, "Anual", true);
            Executar(connection, "insert into TipoNumeracao (Id, TipoNumeracao) select Id, @p0 from Tipo where Tipo = @p1 and Descricao = @p2",
                (int)TipoNumeracao.Anual, (int)Tipo.Numeracao, "Anual");

            for (var i = 0; i < TiposDocumentos.Length; i++)
            {
                var tipoDocumento = TiposDocumentos[i];
                Executar(connection, "insert into Tipo (Versao, Tipo, Descricao, Descricoes, Ordem, Ativo) values (1, @p0, @p1, @p2, @p3, @p4)",
                    (int)Tipo.Documento, tipoDocumento[0], tipoDocumento[1], i + 1, true);
                // A yearly numbering of the type's own for its documents and processes, which share
                // it (a document's number is its process number); protocols share the one above.
                Executar(connection, "insert into Tipo (Versao, Tipo, Descricao, Descricoes, Ordem, Ativo) values (1, @p0, @p1, @p1, @p2, @p3)",
                    (int)Tipo.Numeracao, tipoDocumento[1], i + 2, true);
                Executar(connection, "insert into TipoNumeracao (Id, TipoNumeracao) select Id, @p0 from Tipo where Tipo = @p1 and Descricao = @p2",
                    (int)TipoNumeracao.Anual, (int)Tipo.Numeracao, tipoDocumento[1]);
                Executar(connection, "insert into TipoDocumento (Id, Sigla, Conector, TipoNumeracao, TipoNumeracaoProcesso, TipoNumeracaoProtocolo) " +
                                     "select d.Id, @p5, @p6, n.Id, n.Id, p.Id from Tipo d, Tipo n, Tipo p where d.Tipo = @p0 and d.Descricao = @p1 and n.Tipo = @p2 and n.Descricao = @p3 and p.Tipo = @p2 and p.Descricao = @p4",
                    (int)Tipo.Documento, tipoDocumento[0], (int)Tipo.Numeracao, tipoDocumento[1], "Anual", tipoDocumento[3], tipoDocumento[4]);
                Executar(connection, "insert into ModuloTipoDocumento (Versao, TipoDocumento, Modulo) " +
                                     "select 1, d.Id, m.Id from Tipo d, Modulo m where d.Tipo = @p0 and d.Descricao = @p1 and m.Tipo = @p2",
                    (int)Tipo.Documento, tipoDocumento[0], (int)(TipoModulo)tipoDocumento[2]);
                foreach (var filho in ModuloModel.FilhosDocumento)
                    InserirModulo(connection, filho.Value, filho.Key, (TipoModulo)tipoDocumento[2]);
            }
            Executar(connection, "insert into Permissao (Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) " +
                                 "select 1, g.Id, t.Modulo, @p0, @p0, @p0 from Entidade g, ModuloTipoDocumento t where g.TipoEntidade = @p1 and g.Nome = @p2",
                true, (int)TipoEntidade.Grupo, GrupoNome);
            // The group may also link the four types: the document search the menu opens offers them.
            Executar(connection, "insert into Atribuicao (Versao, TipoAtribuicao, TipoDocumento, Entidade) " +
                                 "select 1, @p0, t.TipoDocumento, g.Id from Entidade g, ModuloTipoDocumento t where g.TipoEntidade = @p1 and g.Nome = @p2",
                (int)TipoAtribuicao.Vinculo, (int)TipoEntidade.Grupo, GrupoNome);
            // And the modules under another, as the migrations grant their Certificados.
            Executar(connection, "insert into Permissao (Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) " +
                                 "select 1, g.Id, v.Filho, @p0, @p0, @p0 from Entidade g, ModuloVinculo v where g.TipoEntidade = @p1 and g.Nome = @p2",
                true, (int)TipoEntidade.Grupo, GrupoNome);
        }

        /// <summary>
        /// A module no menu opens; one under another is linked to it as the migrations link theirs
        /// (its parent is the single module of its type; the child, the one of its type not linked yet).
        /// </summary>
        private static void InserirModulo(DbConnection connection, string nome, TipoModulo tipo, TipoModulo? pai)
        {
            Executar(connection, "insert into Modulo (Versao, Nome, Tipo, Filho, Ativo) values (1, @p0, @p1, @p2, @p3)",
                nome, (int)tipo, pai != null, true);
            if (pai == null)
                return;
            Executar(connection, "insert into ModuloVinculo (Versao, Indice, Pai, Filho) select 1, 0, p.Id, f.Id from Modulo p, Modulo f " +
                                 "where p.Tipo = @p0 and f.Tipo = @p1 and not exists (select 1 from ModuloVinculo v where v.Filho = f.Id)",
                (int)pai.Value, (int)tipo);
        }

        private static void Executar(DbConnection connection, string sql, params object[] valores)
        {
            using (var command = connection.CreateCommand(sql))
            {
                for (var i = 0; i < valores.Length; i++)
                    command.AddParameter("@p" + i, valores[i]);
                command.ExecuteNonQuery();
            }
        }
    }
}
