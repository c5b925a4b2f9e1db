/*
 * Models a classification plan as a tree of nodes, each at a TipoPlano level; only nodes at the
 * Documento level carry a retention period and can be linked to document types.
 * PlanoClassificacaoGuardaModel turns a number of years into a deadline, and no years means
 * permanent keeping. TemporalidadeCaixaDocumentoModel records a document placed in a box under a
 * plan node. It derives its deadline from that node's retention, moves together with its children
 * between boxes, and switches between archived and eliminated status. Tree walks go up through Pai
 * and down through Filhos recursively.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using NHibernate.Util;
using Cydebex;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    public class PlanoClassificacaoGuardaModel
    {
        /// <summary>
        /// Null means permanent retention; the setter keeps it from ever being zero or negative.
        /// </summary>
        private int? _anos;

        public PlanoClassificacaoGuardaModel() {}

        public PlanoClassificacaoGuardaModel(int anos)
        {
            Anos = anos;
        }

        public virtual Int32? Anos
        {
            get { return _anos; }
            // Zero, negative and null all become null, so Anos = 0 reads back as null and the
            // period counts as permanent.
            set { _anos = (value > 0 ? value : null); }
        }

        public virtual Boolean Permanente()
        {
            return Anos.HasValue == false;
        }

        public virtual String Descricao()
        {
            // Anos 5 gives '5 ano(s)'; Anos null gives 'Permanente'.
            return Anos.HasValue == false ? "Permanente" : Anos + " " + "ano(s)";
        }

        public DateTime? CalcularPrazo(DateTime data)
        {
            // Adds the whole number of years to the start date; a permanent period has no deadline
            // and returns null.
            return Permanente() == false ? data.AddYears(_anos.Value) : (DateTime?)null;
        }
    }

    [Serializable]
    [Description("Planos de Classificação")]
    public class PlanoClassificacaoModel : PlanoClassificacaoBaseModel
    {
        /// <summary>
        /// A single instance shared by every caller, with no level, index or description set.
        /// </summary>
        public static PlanoClassificacaoModel Vazio = new PlanoClassificacaoModel();
        private IList<PlanoClassificacaoModel> _filhos;
        private PlanoClassificacaoModel _pai;
        private TipoPlano _tipoPlano;
        private IList<TipoDocumentoPlanoClassificacaoModel> _documentos;
        private PlanoClassificacaoGuardaModel _guarda;

        public PlanoClassificacaoModel() { }

        public PlanoClassificacaoModel(TipoPlano tipoPlano, String descricao, int indice)
        {
            TipoPlano = tipoPlano;
            Descricao = Descricoes = descricao;
            Indice = indice;
        }

        public virtual Int32 Indice { get; set; }

        public virtual PlanoClassificacaoModel Pai
        {
            get { return _pai; }
            set { _pai = value; }
        }

        public virtual IList<PlanoClassificacaoModel> Filhos
        {
            // Created on first read, so callers and the recursive walks never meet a null list.
            get { return _filhos ?? (_filhos = new List<PlanoClassificacaoModel>()); } 
            set { _filhos = value; }
        }

        public virtual bool Menu
        {
            // Maps onto the base Tipo: true stores Tipo.TipoCaixa, false stores
            // Tipo.TipoDocumento, and any other stored Tipo reads as false.
            get { return Tipo == Tipo.TipoCaixa; }
            set { Tipo = (value ? Tipo.TipoCaixa : Tipo.TipoDocumento); }
        }

        public virtual TipoPlano TipoPlano
        {
            get { return _tipoPlano; }
            set { _tipoPlano = value; }
        }

        public virtual IList<TipoDocumentoPlanoClassificacaoModel> Documentos
        {
            get { return _documentos ?? (_documentos = new List<TipoDocumentoPlanoClassificacaoModel>()); }
            set { _documentos = value; }
        }

        [IsNotSync]
        public virtual TipoPlano Filho
        {
            // The level right after this node's own in the enum's numeric order, found by adding
            // one to the underlying integer.
            get { return (TipoPlano) ((int) _tipoPlano + 1); }
        }

        public virtual PlanoClassificacaoGuardaModel Guarda
        {
            // A node with no retention set gets an empty period, which counts as permanent.
            get { return _guarda ?? (_guarda = new PlanoClassificacaoGuardaModel()); }
            set { _guarda = value; }
        }

        public virtual Boolean PermiteFilhos()
        {
            // Compares by the enum's numeric order, so every level up to and including Atividade may
            // have children.
            return TipoPlano <= TipoPlano.Atividade;
        }

        public virtual Boolean PlanoDocumento()
        {
            return TipoPlano == TipoPlano.Documento;
        }

        public virtual IList<TipoDocumentoPlanoClassificacaoModel> Classificacoes()
        {
            // Gathers the document-type links of this node and of every descendant, depth first,
            // then sorts them by description; duplicates across nodes are kept.
            var lista = new List<TipoDocumentoPlanoClassificacaoModel>();
            CarregarTiposDocumentos(this, lista);
            return Enumerable.OrderBy<TipoDocumentoPlanoClassificacaoModel, string>(lista, ob => ob.Descricao).ToList();
        }

        public virtual IList<TipoDocumentoModel> ClassificacaoDocumentos()
        {
            // Sorts the links again and returns only their document types, in the same description
            // order.
            return Enumerable.Select(Classificacoes().OrderBy(ob => ob.Descricao).ToList(), s => s.TipoDocumento).ToList();
        }

        private static void CarregarTiposDocumentos(PlanoClassificacaoModel plano, List<TipoDocumentoPlanoClassificacaoModel> lista)
        {
            lista.AddRange(plano.Documentos);
            // Each node's links are added before its children's; OrderBy is stable, so links with
            // equal descriptions keep this visit order.
            plano.Filhos.ForEach(f => CarregarTiposDocumentos(f, lista));
        }

        public virtual Boolean TemGuarda()
        {
            return TipoPlano == TipoPlano.Documento;
        }

        public virtual Boolean PermiteVinculo()
        {
            return TipoPlano == TipoPlano.Documento;
        }

        public virtual IList<PlanoClassificacaoModel> Classificacoes2()
        {
            var lista = new List<PlanoClassificacaoModel>();
            // Same walk as Classificacoes, but it collects the nodes that accept links (Documento
            // level), this node included, instead of their links.
            CarregarTiposDocumentos(this, lista);
            return Enumerable.OrderBy<PlanoClassificacaoModel, string>(lista, ob => ob.Descricao).ToList();
        }

        private static void CarregarTiposDocumentos(PlanoClassificacaoModel plano, List<PlanoClassificacaoModel> lista)
        {
            if (plano.PermiteVinculo()) lista.Add(plano);
            plano.Filhos.ForEach(f => CarregarTiposDocumentos(f, lista));
        }

        public virtual String DescricaoCompleta()
        {
            // Indice 3 with Descricao 'Atas' gives '03) Atas'; the two-digit pad only widens, so
            // 123 stays '123'.
            return String.Format("{0:00}) {1}", Indice, Descricao);
        }

        public virtual string DescricaoCompleta(TipoPlano tipoPlano)
        {
            // Checks this node first, then each ancestor; if none is at the requested level, the
            // node's own description is returned.
            var plano = this;
            do
            {
                if (plano.TipoPlano == tipoPlano) return plano.DescricaoCompleta();
            } while ((plano = plano.Pai) != null);
            return DescricaoCompleta();
        }

        public virtual string Identificacao()
        {
            // Builds the dotted path from the root: a root with index 1, its child 2 and
            // grandchild 15 give '01.02.15'.
            return Pai == null ? IndiceFormatado() : String.Format("{0}.{1}", Pai.Identificacao(), IndiceFormatado());
        }

        public virtual String IndiceFormatado()
        {
            return Indice.ToString("00");
        }

        public virtual PlanoClassificacaoModel Parente(TipoPlano tipoPlano)
        {
            // Starts at the parent, so the node itself is never returned; the result is null when
            // no ancestor has the level.
            var plano = Pai;
            while (plano != null)
            {
                if (plano.TipoPlano == tipoPlano) break;
                plano = plano.Pai;
            }
            return plano;
        }
    }

    [Serializable]
    [Description("Vínculos - Temporalidade Caixas e Documentos")]
    public class TemporalidadeCaixaDocumentoModel : CaixaDocumentoModel
    {
        private IList<TemporalidadeCaixaDocumentoModel> _filhos;

        public virtual TemporalidadeStatus Status { get; set; }
        public virtual string Volume { get; set; }

        /// <summary>
        /// Null when the plan node's retention is permanent.
        /// </summary>
        public virtual DateTime? DataPrazo { get; set; }

        public virtual DateTime? DataEliminacao { get; set; }

        public virtual PlanoClassificacaoModel PlanoClassificacao { get; set; }

        public virtual TemporalidadeCaixaDocumentoModel Pai { get; set; }

        public virtual IList<TemporalidadeCaixaDocumentoModel> Filhos
        {
            get { return _filhos ?? (_filhos = new List<TemporalidadeCaixaDocumentoModel>()); }
            set { _filhos = value; }
        }

        public virtual bool FoiEliminado()
        {
            return Status == TemporalidadeStatus.Eliminado;
        }

        public TemporalidadeCaixaDocumentoModel() { }

        public TemporalidadeCaixaDocumentoModel(CaixaModel caixa, DocumentoModel documento, DateTime data, PlanoClassificacaoModel planoClassificacao)
        {
            Caixa = caixa;
            PlanoClassificacao = planoClassificacao;
            Documento = documento;
            // PlanoClassificacao must be set before this call, which reads its Guarda; a null plan
            // makes it throw.
            CalcularPrazo(data);
        }

        public virtual void CalcularPrazo(DateTime data)
        {
            // Keeps the start date and the deadline in step: with a 10-year retention the deadline
            // lands ten years after data, and with a permanent one it becomes null.
            Data = data;
            DataPrazo = PlanoClassificacao.Guarda.CalcularPrazo(Data);
        }

        public virtual String DocumentoDescricao()
        {
            var descricao = Documento.DescricaoCompleta;
            if (Documento.TemSubTipo) descricao += " - " + Documento.SubTipoDescricao;
            return descricao;
        }

        public virtual String CaixaDescricao()
        {
            return Caixa.Numero + "/" + Caixa.Ano + " - " + Caixa.TipoDescricao();
        }

        public virtual Boolean EliminacaoPendente()
        {
            // Archived records are the ones still awaiting elimination.
            return Status == TemporalidadeStatus.Arquivado;
        }

        public virtual void Eliminar(DateTime data)
        {
            // Only an already eliminated record is refused; the time of day is dropped from the
            // stored date.
            if (Status == TemporalidadeStatus.Eliminado) throw new Exception("DOCUMENTO já eliminado!");
            DataEliminacao = data.Date;
            Status = TemporalidadeStatus.Eliminado;
        }

        public virtual void CancelarEliminacao()
        {
            // Refuses a record that is still archived; otherwise clears the date and returns the
            // record to archived.
            if (Status == TemporalidadeStatus.Arquivado) throw new Exception("DOCUMENTO não eliminado!");
            DataEliminacao = null;
            Status = TemporalidadeStatus.Arquivado;
        }

        public virtual string Identificacao()
        {
            return PlanoClassificacao.Identificacao();
        }

        public virtual string PrazoDescricao()
        {
            // A null deadline, which a permanent retention produces, reads 'Indeterminado'.
            return DataPrazo.HasValue == false ? "Indeterminado" : DataPrazo.Value.ToString("dd/MM/yyyy");
        }

        public virtual string DataDescricao()
        {
            return Data.ToString("dd/MM/yyyy");
        }

        public virtual void Mover(CaixaModel caixa, DateTime data, string volume)
        {
            Caixa = caixa;
            Volume = volume;
            CalcularPrazo(data);
            // Recurses through every descendant, so the whole subtree ends up in the same box and
            // volume, with deadlines recomputed from the same date, each using its own plan node's
            // retention.
            foreach (var filho in Filhos) filho.Mover(caixa, data, volume);
        }
    }

    public class DescricaoStatusEliminacao : DescricaoEnumerador<TemporalidadeStatus>
    {
        /// <summary>
        /// Pairs each status with the plural label shown for it.
        /// </summary>
        public static readonly List<DescricaoStatusEliminacao> Lista = new List<DescricaoStatusEliminacao>
        {
            new DescricaoStatusEliminacao { Tipo = TemporalidadeStatus.Arquivado, Descricao = "Arquivados" },
            new DescricaoStatusEliminacao { Tipo = TemporalidadeStatus.Eliminado, Descricao = "Eliminados" }
        };
    }
}
