/*
 * Inserts an entity into SQL Server while letting it carry its own identity value. The table name
 * comes from the entity's topmost IEntidade type. IDENTITY_INSERT is switched on for that table,
 * the row is inserted, and the setting is switched off again. A failure to switch the setting is
 * only logged, so the insert still runs, and only a failed insert reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using NHibernate;

namespace Cydebex.Siscam.Dados
{
    public class InsercaoSqlServer : Insercao
    {
        /// <summary>
        /// Applied once after the suffix is stripped. DocumentoPlanoClassificacao becomes
        /// DocumentoPlanoClassificacaoX, but TipoDocumentoPlanoClassificacao stops at
        /// DocumentoPlanoClassificacao.
        /// </summary>
        private readonly Dictionary<string, string> _dictionary = new Dictionary<string, string>() {
            { "TipoDocumentoPlanoClassificacao", "DocumentoPlanoClassificacao" },
            { "DocumentoPlanoClassificacao", "DocumentoPlanoClassificacaoX" },
        };

        public InsercaoSqlServer(ILog log) : base(log)
        {
        }

        public override void Executar(IStatelessSession session, IEntidade entidade)
        {
            var type = entidade.GetType();

            // Climbs while the parent still implements IEntidade, so for a hierarchy FooModel :
            // FooBaseModel the name comes from FooBaseModel.
            while(typeof(IEntidade).IsAssignableFrom(type.BaseType))
            {
                type = type.BaseType;
            }

            var identificar = false;
            var nomeTabela = type.Name;
            // BaseModel is removed before Model, so FooBaseModel gives Foo rather than FooBase.
            nomeTabela = Regex.Replace(nomeTabela, "BaseModel$", string.Empty);
            nomeTabela = Regex.Replace(nomeTabela, "Model$", string.Empty);
            
            if (_dictionary.ContainsKey(nomeTabela))
            {
                nomeTabela = _dictionary[nomeTabela];
            }

            try
            {
                session.CreateSQLQuery("SET IDENTITY_INSERT " + nomeTabela + " ON").ExecuteUpdate();
                identificar = true;
            }
            catch (Exception e)
            {
                Log.Erro(e);
            }

            try
            {
                session.Insert(entidade);
            }
            finally
            {
                // OFF is sent only when ON succeeded, and it runs even if the insert throws.
                if (identificar)
                {
                    try
                    {
                        session.CreateSQLQuery("SET IDENTITY_INSERT " + nomeTabela + " OFF").ExecuteUpdate();
                    }
                    catch (Exception e)
                    {
                        Log.Erro(e);
                    }
                }
            }
        }
    }
}
