/*
 * Wraps one council session and attendance moment into a single-row list for the attendance sheet
 * report.
 */
namespace Cydebex.Siscam.Relatorios.Transfers
{
    using System;
    using System.Collections.Generic;

    using Dados.Models;

    public class ListaPresencaTransfer
    {
        #region PropriedadesPúblicas

        public string Sessao { get; set; }
        public string SessaoLegislativa { get; set; }
        public string Legislatura { get; set; }
        public DateTime DataSessao { get; set; }

        public bool TemDataSessao
        {
            get { return DataSessao > System.Data.SqlTypes.SqlDateTime.MinValue.Value; }
        }

        public string MomentoFrequencia { get; set; }
        public DateTime HoraFrequencia { get; set; }

        public bool TemHoraFrequencia
        {
            get { return HoraFrequencia > System.Data.SqlTypes.SqlDateTime.MinValue.Value; }
        }

        #endregion PropriedadesPúblicas

        /// <summary>
        /// Always returns exactly one row. sessao and momento are dereferenced directly, so they
        /// must not be null. A missing legislative session or legislature only leaves those
        /// descriptions null, through the null-conditional reads. The date comes from the session,
        /// while hora is used exactly as passed in, separately from that date.
        /// </summary>
        public static IEnumerable<ListaPresencaTransfer> Listar(SessaoModel sessao, TipoModel momento, DateTime hora)
        {
            return new List<ListaPresencaTransfer>{ 
                                                      new ListaPresencaTransfer
                                                          {
                                                              Sessao = sessao.Descricao,
                                                              SessaoLegislativa = sessao.SessaoLegislativa?.Descricao,
                                                              Legislatura = sessao.SessaoLegislativa?.Legislatura?.Descricao(),
                                                              DataSessao = sessao.Data,
                                                              MomentoFrequencia = momento.Descricao,
                                                              HoraFrequencia = hora,
                                                          }
                                                  };
        }
    }
}
