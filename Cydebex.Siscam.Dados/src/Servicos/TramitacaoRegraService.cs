/*
 * Lists every routing step allowed after a given objective, document type and result. It matches
 * the routing rules, expands each rule's open fields from repositories, and builds
 * TramiteResultado instances. A rule with a null document type or result applies to any value. A
 * rule that names no specific result, recipient or objective is widened to all results for its
 * objective, all authors of its recipient type, and all objectives of that type.
 */
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class TramitacaoRegraService
    {
        private readonly IRepositorio<TramitacaoRegraModel> _regraRepositorio;
        private readonly IRepositorio<TipoPorAutorModel> _tipoPorAutorRepositorio;
        private readonly IRepositorio<SubTipoPorAutorModel> _subTipoPorAutorRepositorio;
        private readonly IRepositorio<AutorModel> _autorRepositorio;

        public TramitacaoRegraService(IRepositorio<TramitacaoRegraModel> regraRepositorio, IRepositorio<TipoPorAutorModel> tipoPorAutorRepositorio, IRepositorio<SubTipoPorAutorModel> subTipoPorAutorRepositorio, IRepositorio<AutorModel> autorRepositorio)
        {
            _regraRepositorio = regraRepositorio;
            _tipoPorAutorRepositorio = tipoPorAutorRepositorio;
            _subTipoPorAutorRepositorio = subTipoPorAutorRepositorio;
            _autorRepositorio = autorRepositorio;
        }

        public IList<TramiteResultado> ListarResultados(TipoPorAutorModel objetivo, TipoDocumentoModel tipoDocumento, SubTipoPorAutorModel resultado)
        {
            // Without an objective there is nothing to match, so an empty list is returned.
            if (objetivo == null)
                return new List<TramiteResultado>();
            var regras = ObterRegras(objetivo, tipoDocumento, resultado);
            // Groups steps by result, using SubTipoPorAutorModel's own equality for the keys. Each
            // HashSet drops steps equal by result, recipient and objective, so when two rules give
            // the same step, the deadline of the one added first is kept.
            var dicionario = new Dictionary<SubTipoPorAutorModel, HashSet<TramiteResultado>>();
            foreach (var regra in regras)
            {
                var destinatarios = ObterDestinatarios(regra);
                var objetivos = ObterDestinatariosObjetivos(regra);
                foreach (var resul in ObterResultados(regra))
                {
                    if (!dicionario.ContainsKey(resul))
                        dicionario.Add(resul, new HashSet<TramiteResultado>());
                    foreach (var dest in destinatarios)
                        foreach (var obj in objetivos)
                            dicionario[resul].Add(new TramiteResultado(resul, dest, obj, regra.Regra.Prazo));
                }
            }
            // Flattens all groups into a list. The order comes from the hash set, not from the
            // rules.
            return new HashSet<TramiteResultado>(dicionario.Values.SelectMany(s => s)).ToList();
        }
        private List<TramitacaoRegraModel> ObterRegras(TipoPorAutorModel objetivo, TipoDocumentoModel tipoDocumento, SubTipoPorAutorModel resultado)
        {
            // Null arguments become empty models so the query can still read .Id; rules with a
            // null document type or result still match through their null checks.
            tipoDocumento = tipoDocumento ?? new TipoDocumentoModel();
            resultado = resultado ?? new SubTipoPorAutorModel();
            return _regraRepositorio.Consultar().
                Where(w => w.Objetivo.Id == objetivo.Id).
                Where(w => w.TipoDocumento == null || w.TipoDocumento.Id == tipoDocumento.Id).
                Where(w => w.Resultado == null || w.Resultado.Id == resultado.Id).
                ToList();
        }
        private IList<SubTipoPorAutorModel> ObterResultados(TramitacaoRegraModel regra)
        {
            // A rule without a specific result expands to every result listed for its objective.
            return !regra.TemResultado()
                       ? _subTipoPorAutorRepositorio.ListarPeloObjetivo(regra.Objetivo)
                       : regra.ResultadoComoLista();
        }
        private IList<AutorModel> ObterDestinatarios(TramitacaoRegraModel regra)
        {
            // A rule without a specific recipient expands to every author of its recipient type.
            return !regra.Regra.TemDestinatario()
                       ? _autorRepositorio.ListarPeloTipo(regra.Regra.TipoDestinatario)
                       : regra.Regra.DestinatarioComoLista();
        }
        private IList<TipoPorAutorModel> ObterDestinatariosObjetivos(TramitacaoRegraModel regra)
        {
            // A rule without a specific objective expands to every objective listed for its
            // recipient type.
            return !regra.Regra.TemObjetivo()
                       ? _tipoPorAutorRepositorio.ListarObjetivos(regra.Regra.TipoDestinatario)
                       : regra.Regra.ObjetivoComoLista();
        }
    }
}
