/*
 * A general Id, description and group item used as an option in selection lists. It also provides
 * shared placeholder items and expression projections that build it from document-type,
 * type-by-author and subtype-by-author models. Equality compares values, so lists can match items
 * that are separate instances.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class TipoViewModel
    {
        public long Id { get; set; }
        public string Descricao { get; set; }
        public string Grupo { get; set; }
        public static TipoViewModel NaoNulo => new TipoViewModel();

        public static readonly TipoViewModel NaoEspecificado = new TipoViewModel { Descricao = "Não especificado" };
        public static readonly TipoViewModel Todos = new TipoViewModel { Descricao = "Todos" };

        protected bool Equals(TipoViewModel other)
        {
            // Compares Id, Descricao and Grupo, so NaoEspecificado equals any other instance with
            // Id 0, no Grupo and the same description.
            return Id == other.Id && string.Equals(Descricao, other.Descricao) && string.Equals(Grupo, other.Grupo);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so a subclass instance is never equal to a
            // plain TipoViewModel.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((TipoViewModel) obj);
        }

        public override int GetHashCode()
        {
            // Combines the same three properties as Equals, so equal items hash alike. All three
            // are settable, and changing one after the item is placed in a hashed collection stops
            // it being found there.
            unchecked
            {
                var hashCode = Id.GetHashCode();
                hashCode = (hashCode*397) ^ (Descricao != null ? Descricao.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Grupo != null ? Grupo.GetHashCode() : 0);
                return hashCode;
            }
        }

        private static readonly Dictionary<TipoAutor, string> TiposAutores =
            new Dictionary<TipoAutor, string>
            {
                {TipoAutor.Todos, "Todos"},
                {TipoAutor.Funcionario, "Funcionários"},
                {TipoAutor.Correspondente, "Correspondentes"},
                {TipoAutor.Vereador3I, "Vereadores"},
                {TipoAutor.Prefeito, "Prefeitos"},
                {TipoAutor.ComissaoPermanente, "Comissões Permanentes"},
                {TipoAutor.ComissaoTemporaria, "Comissões Temporárias"},
                {TipoAutor.Mesa, "Mesas"},
                {TipoAutor.Bancada, "Bancadas"},
                {TipoAutor.OrgaoInterno, "Órgãos Internos"},
                {TipoAutor.Candidato, "Candidatos"},
                {TipoAutor.Vereador, "Vereadores"},
                {TipoAutor.Fornecedor, "Fornecedores"}
            };

        public static Expression<Func<TipoDocumentoModel, TipoViewModel>> DeTipoDoducmentoModel()
        {
            return s => new TipoViewModel { Id = s.Id, Descricao = s.Descricoes};
        }

        public static Expression<Func<TipoPorAutorModel, TipoViewModel>> DeTipoPorAutorModel()
        {
            return s => new TipoViewModel { Id = s.Id, Descricao = s.Tipo.Descricao, Grupo = TiposAutores[s.TipoAutor]};
        }

        public static Expression<Func<SubTipoPorAutorModel, TipoViewModel>> DeSubTipoPorAutorModel()
        {
            return s => new TipoViewModel { Id = s.Id, Descricao = s.Tipo.Descricao };
        }
    }
}
