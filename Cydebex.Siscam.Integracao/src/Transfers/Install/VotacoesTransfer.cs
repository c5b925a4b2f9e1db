/*
 * Root of a votes XML document: one session element, followed by repeated subject elements that
 * are collected into Materias.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Install
{
	[XmlRoot("votacoes"), Serializable]
	public class VotacoesTransfer
	{
		[XmlElement("sessao")]
		public SessaoTransfer Sessao { get; set; }
		[XmlElement("materia")]
		public List<MateriaVotacaoTransfer> Materias { get; set; }
	}
}
