/*
 * Exposes a file's Id, Nome, Extensao, Tamanho, Conteudo string, the EmBanco flag and its
 * ArquivoDadosModel.
 */
namespace Cydebex.Siscam.Dados.Models {
	public interface IArquivoConteudo {
		long Id { get; set; }

		string Conteudo { get; set; }

		string Extensao { get; set; }

		bool EmBanco { get; set; }

		string Nome { get; set; }

		ArquivoDadosModel Dados { get; set; }

        long Tamanho { get; set; }
	}
}
