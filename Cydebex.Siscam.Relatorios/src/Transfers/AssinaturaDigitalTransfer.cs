/*
 * Flattens digitally signed records into report rows, one per record, with all of its authors in a
 * single text field. Listar works on a copy of the caller's criteria and joins the authors. It
 * projects the columns by alias into this type, then merges the extra rows the join produces and
 * adds a blank row if nothing comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class AssinaturaDigitalTransfer
    {
        public Int64 Id { get; set; }
        public string Documento { get; set; }
        public int ProtocoloInternoNumero { get; set; }
        public int ProtocoloInternoAno { get; set; }
        public int ProcessoNumero { get; set; }
        public int ProcessoAno { get; set; }
        public DateTime Data { get; set; }
        public string Autores { get; set; }
        public string Assunto { get; set; }
        public int StatusAssinatura { get; set; }

        /// <summary>
        /// The aliases d, pi and a are not created here, so the criteria passed in must already
        /// define them or the query fails.
        /// </summary>
        public static IList<AssinaturaDigitalTransfer> Listar(ICriteria criteriosBase)
        {
            // Cloning keeps the added joins and projection off the caller's criteria, so that
            // criteria can be used again unchanged.
            var criteriosAssinaturasDigitais = (ICriteria)criteriosBase.Clone();
            // Left outer joins keep records that have no author, but each author adds one row, so
            // a record with two authors comes back twice.
            criteriosAssinaturasDigitais.CreateAlias("d.Autores", "av", JoinType.LeftOuterJoin);
            criteriosAssinaturasDigitais.CreateAlias("av.Autor", "aut", JoinType.LeftOuterJoin);

            var propriedades = Projections.ProjectionList();
            propriedades.Add(Projections.Property("Id"), "Id");
            propriedades.Add(Projections.Property("d.DescricaoCompleta"), "Documento");
            propriedades.Add(Projections.Property("pi.Numero"), "ProtocoloInternoNumero");
            propriedades.Add(Projections.Property("pi.Ano"), "ProtocoloInternoAno");
            propriedades.Add(Projections.Property("d.Processo.Numero"), "ProcessoNumero");
            propriedades.Add(Projections.Property("d.Processo.Ano"), "ProcessoAno");
            propriedades.Add(Projections.Property("a.Data"), "Data");
            propriedades.Add(Projections.Property("aut.Nome"), "Autores");
            propriedades.Add(Projections.Property("d.Assunto"), "Assunto");
            propriedades.Add(Projections.Property("StatusAssinatura"), "StatusAssinatura");
            criteriosAssinaturasDigitais.SetProjection(propriedades);

            IList<AssinaturaDigitalTransfer> assinaturasDigitais = criteriosAssinaturasDigitais
                .SetResultTransformer(Transformers.AliasToBean<AssinaturaDigitalTransfer>())
                .List<AssinaturaDigitalTransfer>();
            
            // Rows are merged by Id: the first row of each group is kept and its Autores becomes
            // every name joined with ", ". For example, Id 7 with rows for authors A and B becomes
            // one row with "A, B". A record with no author has one null name, which string.Join
            // writes as an empty string.
            assinaturasDigitais = assinaturasDigitais.GroupBy(gb => gb.Id)
                .Select(s =>
                {
                    var assinatura = s.First();
                    assinatura.Autores = string.Join(", ", s.Select(sa => sa.Autores));
                    return assinatura;
                }).ToList();

            if (!assinaturasDigitais.Any())
            {
                assinaturasDigitais.Add(new AssinaturaDigitalTransfer());
            }

            return assinaturasDigitais;
        }
    }
}
