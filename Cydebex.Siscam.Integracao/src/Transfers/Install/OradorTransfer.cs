/*
 * Describes one speaker entry of the panel XML for XmlSerializer. Speaking time and start and end
 * times are kept as raw strings, so nothing here parses them as times.
 */
using System;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Integracao.Transfers.Install
{
	[XmlRoot("orador"), Serializable]
	public class OradorTransfer
	{
		[XmlElement("nr_vereador")]
		public long Id { get; set; }

		[XmlElement("nome_completo_vereador")]
		public string NomeVereador { get; set; }

		[XmlElement("utilizado_fala")]
		public string TempoUtilizado { get; set; }

		[XmlElement("hr_inicio_fala")]
		public string HoraInicioFala { get; set; }

		[XmlElement("hr_termino_fala")]
		public string HoraTerminoFala { get; set; }

	}
}
