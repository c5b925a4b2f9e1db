using System;
using System.ComponentModel;
using System.Linq;
using Cydebex.Siscam.Dados.Descriptions;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Regra de notificação de trâmite")]
    public class FluxoNotificacaoRegraModel : IEntidade, ISincronizavel, IAuditoria
    {
        private AutorModel _autor;
        [IsNotAudit]
        public virtual long Id { get; set; }
        [IsNotAudit]
        public virtual int Versao { get; set; }
        public virtual StatusFluxo StatusFluxo { get; set; }
        public virtual TipoDocumentoModel TipoDocumento { get; set; }
        public virtual TipoModel Regime { get; set; }
        public virtual TipoAutor TipoAutor { get; set; }
        public override string ToString() => $"{StatusFluxo} - {TipoDocumento} - {Regime} - {TipoAutor}";

        #region Propriedades
        public virtual AutorModel Autor
        {
            get { return _autor; }
            // Setting an author also copies its TipoAutor, so the kind filter matches that author;
            // setting null keeps the last kind.
            set
            {
                _autor = value;
                if (_autor != null)
                    TipoAutor = _autor.TipoAutor;
            }
        }

        public virtual int? DiasPrazo { get; set; }
        #endregion

        #region Construtor
        public FluxoNotificacaoRegraModel()
        {
        }
        #endregion

        #region Métodos Públicos
        public virtual string DiasPrazoDescricao()
        {
            return TemDiasPrazo() ? DiasPrazo.ToString() : "";
        }

        public virtual bool TemDiasPrazo()
        {
            // True only for a positive DiasPrazo; null, zero or negative give false, and
            // DiasPrazoDescricao then prints an empty string.
            return DiasPrazo.HasValue ? (DiasPrazo > 0) : false;
        }

        public virtual string AutorDescricao()
        {
            return TemAutor() ?
                Autor.Descricao :
                "Todos";
        }
        public virtual bool TemAutor()
        {
            return Autor != null;
        }

        public virtual string TipoAutorDescricao()
        {
            // First throws if TiposAutorLista has no entry for the current kind; StatusDescricao
            // does the same with its list.
            return Descricoes.TiposAutorLista.First(f => f.Tipo == TipoAutor).Descricao;
        }

        public virtual string RegimeDescricao()
        {
            return TemRegime() ?
                Regime.Descricao :
                "Todos";
        }
        public virtual bool TemRegime()
        {
            return Regime != null;
        }

        public virtual string TipoDocumentoDescricao()
        {
            return TemTipoDocumento() ?
                TipoDocumento.Descricoes :
                "Todos";
        }
        public virtual bool TemTipoDocumento()
        {
            return TipoDocumento != null;
        }

        public virtual string StatusDescricao()
        {
            return StatusFluxoDescricao.Lista.First(f => f.Tipo == StatusFluxo).Descricao;
        }

        /// <summary>
        /// Starts true and ANDs in each set filter, so a rule with no filters matches every record.
        /// Example: StatusFluxo Enviado with TipoAutor Setor matches only Enviado records whose
        /// recipient is a sector. A document without a Regime fails any rule that names one.
        /// </summary>
        public virtual bool DeveNotificar(FluxoModel fluxo)
        {
            var flag = true;

            if (TemStatusFluxo())
                flag = fluxo.Status == StatusFluxo;

            // Needs the record's Documento and TipoDocumento loaded; the recipient tests need
            // Destinatario.
            if (TemTipoDocumento())
                flag = flag && TipoDocumento.Id == fluxo.Documento.TipoDocumento.Id;

            if (TemRegime())
                flag = flag && fluxo.Documento.Regime != null && Regime.Id == fluxo.Documento.Regime.Id;

            if (TemTipoAutor())
                flag = flag && TipoAutor == fluxo.Destinatario.TipoAutor;

            if (TemAutor())
                flag = flag && Autor.Id == fluxo.Destinatario.Id;

            return flag;
        }

        public virtual bool TemStatusFluxo()
        {
            return StatusFluxo != StatusFluxo.Nenhum;
        }

        public virtual bool TemTipoAutor() => TipoAutor != TipoAutor.Todos;

        /// <summary>
        /// A null DiasPrazo adds zero days; a negative value moves the date earlier.
        /// </summary>
        public virtual DateTime CalcularData(DateTime data)
        {
            return data.AddDays((double) DiasPrazo.GetValueOrDefault());
        }
        /// <summary>
        /// Applies the same filters as DeveNotificar, so both give the same answer for any record.
        /// </summary>
        public virtual bool DeveImpedirNotificacao(FluxoModel fluxo)
        {
            var flag = true;

            if (TemStatusFluxo())
                flag = fluxo.Status == StatusFluxo;

            if (TemTipoDocumento())
                flag = flag && TipoDocumento.Id == fluxo.Documento.TipoDocumento.Id;

            if (TemRegime())
                flag = flag && fluxo.Documento.Regime != null && Regime.Id == fluxo.Documento.Regime.Id;

            if (TemTipoAutor())
                flag = flag && TipoAutor == fluxo.Destinatario.TipoAutor;

            if (TemAutor())
                flag = flag && Autor.Id == fluxo.Destinatario.Id;

            return flag;
        }
        #endregion
    }
}
