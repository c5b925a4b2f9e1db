/*
 * Abstract table API that back ends implement, with cells addressed by row and column. The base
 * never assigns Linhas or Colunas, so they stay 0 unless a subclass overrides them.
 */
namespace Cydebex.Siscam.Texto
{
    public abstract class DocumentoTextoTabela
    {
        public abstract void Escrever(int linha, int coluna, DocumentoTextoItem item);
        public abstract void DefinirValor(int linha, int coluna, string value);

        public abstract string ObterValor(int linha, int coluna);

        public abstract void AdicionarLinha();
        public abstract void AdicionarColuna();

        public abstract void LarguraColuna(int coluna, float largura);

        #region Properties

        public virtual int Linhas { get; private set; }
        public virtual int Colunas { get; private set; }

        #endregion
    }
}
