/*
 * Packages a session header and its numbered agenda items as the sessoes root for the voting
 * panel. The model constructor fills both parts. Either MontarBlocos overload can then set each
 * item's block, but it needs Materias to be filled first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Integracao.Transfers.Install
{
    [Serializable]
    [XmlRoot("sessoes")]
    public class SessoesTransfer
    {
        [XmlElement("sessao")]
        public SessaoTransfer Sessao { get; set; }

        [XmlElement("materia")]
        public List<MateriaTransfer> Materias { get; set; }

        public SessoesTransfer()
        {
            // The default constructor creates an empty session header but leaves Materias null.
            Sessao = new SessaoTransfer();
        }

        public SessoesTransfer(SessaoDocumentoModel sessaoDocumento)
        {
            Sessao = new SessaoTransfer
            {
                TipoId = sessaoDocumento.Sessao.Tipo.Id,
                TipoDescricao = sessaoDocumento.Sessao.Tipo.Descricao,
                Numero = sessaoDocumento.Sessao.Numero.ToString(),
                Ano = sessaoDocumento.Sessao.Ano,
                Data = sessaoDocumento.Sessao.Data
            };

            // indice counts from 1 in Ordem order, so the third item after sorting gets number
            // "3".
            var indice = 1;

            Materias = (from s in sessaoDocumento.Documentos.OrderBy(ob => ob.Ordem)
                        select new MateriaTransfer(sessaoDocumento, s.Documento, s.Fase, indice++)).ToList();
        }

        public void MontarBlocos(List<Integracao.Painel.PainelBloco> blocos)
        {
            foreach (MateriaTransfer materia in Materias)
            {
                // SingleOrDefault throws if two blocks share a sigla, and an item whose sigla
                // matches no block keeps its current Bloco.
                var bloco = blocos.SingleOrDefault(a => a.Sigla == materia.TipoDocumentoSigla);

                if (bloco != null)
                {
                    materia.Bloco = bloco.Indice;
                }
            }
        }

        public void MontarBlocos(Painel.PainelBlocoLista blocos)
        {
            foreach (var s in Materias)
            {
                blocos.DefinirIndice(s);
            }
        }
    }
}
