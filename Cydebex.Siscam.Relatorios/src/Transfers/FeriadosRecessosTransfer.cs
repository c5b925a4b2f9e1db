/*
 * Builds one list of holidays and recesses for a calendar report. Holidays are read first, with
 * fixed ones moved into the current year, then recesses are appended. A blank row is added if both
 * queries return nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using NHibernate;
using NHibernate.Transform;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
    public class FeriadosRecessosTransfer
    {
        private string _descricao;
        public string Descricao
        {
            // Recess rows never set Descricao, so their null description reads as "Recesso"; a
            // holiday with a null description would read the same way.
            get { return _descricao ?? "Recesso"; }
            set { _descricao = value; }
        }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public bool TemDataFinal
        {
            // Holiday rows leave DataFinal at DateTime.MinValue, which is below
            // SqlDateTime.MinValue, so only rows with a projected end date (recesses) report true.
            get { return DataFinal > SqlDateTime.MinValue.Value; }
        }
        public bool Fixo { get; set; }

        public static IEnumerable<FeriadosRecessosTransfer> Listar(ISession session)
        {
            FeriadosRecessosTransfer feriadosRecessos = null;
            var retorno = new List<FeriadosRecessosTransfer>();
            var feriados = session.QueryOver<FeriadoModel>().SelectList(sl => sl.Select(s => s.Descricao).WithAlias(() => feriadosRecessos.Descricao)
                .Select(s => s.Data).WithAlias(() => feriadosRecessos.DataInicial)
                .Select(s => s.Fixo).WithAlias(() => feriadosRecessos.Fixo)).TransformUsing(Transformers.AliasToBean<FeriadosRecessosTransfer>()).List<FeriadosRecessosTransfer>();
            // The year is read once from the local clock. A fixed holiday stored with any year
            // keeps its day and month but gets the current year, while non-fixed holidays keep
            // their stored date.
            var anoAtual = DateTime.Now.Year;
            foreach (var fm in feriados.Where(w => w.Fixo))
            {
                var dia = fm.DataInicial.Day;
                var mes = fm.DataInicial.Month;
                fm.DataInicial = new DateTime(anoAtual, mes, dia);
            }
            retorno.AddRange(feriados);
            var recessos = session.QueryOver<RecessoModel>()
                .SelectList(sl => sl.Select(s => s.DataInicial).WithAlias(() => feriadosRecessos.DataInicial)
                .Select(s => s.DataFinal).WithAlias(() => feriadosRecessos.DataFinal)).TransformUsing(Transformers.AliasToBean<FeriadosRecessosTransfer>()).List<FeriadosRecessosTransfer>();
            retorno.AddRange(recessos);
            if (!retorno.Any())
                retorno.Add(new FeriadosRecessosTransfer());
            return retorno;
        }
    }
}
