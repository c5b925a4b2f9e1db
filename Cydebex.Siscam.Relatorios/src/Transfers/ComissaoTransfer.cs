/*
 * Turns a commission query built by the caller into flat report rows, with a one-row placeholder
 * when nothing matches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class ComissaoTransfer
    {
        public long Id { get; set; }

        public string Sigla { get; set; }

        public string Nome { get; set; }

        public DateTime DataCriacao { get; set; }

        public bool TemDataCriacao {
            get {
                return DataCriacao > SqlDateTime.MinValue.Value;
            }
        }

        public DateTime DataEncerramento { get; set; }

        public bool TemDataEncerramento {
            get {
                return DataEncerramento > SqlDateTime.MinValue.Value;
            }
        }

        public string Situacao { get; set; }

        public string Atribuicao { get; set; }

        public string Observacoes { get; set; }

        /// <summary>
        /// criteriosBase must be rooted at an entity that has the properties projected below. The
        /// cast throws if the criteria does not implement ICloneable.
        /// </summary>
        public static IEnumerable<ComissaoTransfer> Listar(ICriteria criteriosBase)
        {
            // Works on a clone, so the alias, projection and transformer added here never change
            // the caller's criteria, which stays reusable.
            ICriteria criterios = (ICriteria)((ICloneable)criteriosBase).Clone();
            // A left outer join keeps commissions that have no Situacao; their Situacao column is
            // null.
            criterios.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
            ProjectionList propriedades = Projections.ProjectionList();
            propriedades.Add(Projections.Property("Id"), "Id");
            // Entity and row names differ here: Apelido fills Sigla, and further down
            // DataCriacaoEleicao fills DataCriacao. AliasToBean matches on the second argument,
            // not on the entity property.
            propriedades.Add(Projections.Property("Apelido"), "Sigla");
            propriedades.Add(Projections.Property("Nome"), "Nome");
            propriedades.Add(Projections.Property("s.Descricao"), "Situacao");
            propriedades.Add(Projections.Property("Atribuicao"), "Atribuicao");
            propriedades.Add(Projections.Property("Observacoes"), "Observacoes");
            propriedades.Add(Projections.Property("DataCriacaoEleicao"), "DataCriacao");
            propriedades.Add(Projections.Property("DataEncerramento"), "DataEncerramento");
            criterios.SetProjection(propriedades);
            IList<ComissaoTransfer> comissoes = criterios.SetResultTransformer(Transformers.AliasToBean<ComissaoTransfer>()).List<ComissaoTransfer>();
            
            // A single default-valued row keeps the report printing when the criteria match
            // nothing.
            if (!comissoes.Any())
                comissoes.Add(new ComissaoTransfer());
            return comissoes;
        }
    }
}
