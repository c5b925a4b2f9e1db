/*
 * Static helpers that step through a TreeView one node at a time in depth-first pre-order, forward
 * or backward, across levels. For a tree A{A1, A2}, B, GetNextNode walks A, A1, A2, B and
 * GetPreviousNode walks back B, A2, A1, A; both return null past either end or on null input.
 */
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views
{
    /// <summary>
    /// Helpers referentes ao componente, TreeView, nativo do WinForms.
    /// Foi criado para ser possível navegar na árvore separando navegação entre níveis.
    /// </summary>
    public static class TreeViewHelper
    {

        /// <summary>
        /// Obtém o próximo nó a ser iterado levando em conta os filhos e a hierarquia
        /// do nó atual com os seus anteriores.
        /// </summary>
        /// <param name="currentNode">Nó atual</param>
        /// <returns></returns>
        public static TreeNode GetNextNode(this TreeNode currentNode)
        {
            if (currentNode == null)
                return null;

            // Se tiver filhos, retorna o primeiro
            if (currentNode.Nodes.Count > 0)
                return currentNode.Nodes[0];

            // Se não tiver filhos, retorna o próximo irmão
            if (currentNode.NextNode != null)
                return currentNode.NextNode;

            // Se não tiver filhos nem irmãos, retorna o próximo irmão de um ancestral se possível.
            for (var grandParent = currentNode.Parent; grandParent != null; grandParent = grandParent.Parent)
            {
                // Climbs ancestors until one has a following sibling; from A2, parent A has
                // sibling B, so B is returned, and reaching the root without one means the last
                // node.
                if (grandParent.NextNode != null)
                    return grandParent.NextNode;
            }
            return null;
        }

        /// <summary>
        /// Obtém o nó anterior a ser iterado levando em conta os filhos e hierarquia do
        /// nó atual com os seus antecessores.
        /// </summary>
        /// <param name="currentNode">Nó atual</param>
        /// <returns></returns>
        public static TreeNode GetPreviousNode(this TreeNode currentNode)
        {
            if (currentNode == null)
                return null;

            if (currentNode.PrevNode != null)
            {
                // Se houver irmão anterior, obtém o seu último descendente
                TreeNode node = currentNode.PrevNode;
                // Follows last children so the result is the deepest final descendant of the
                // previous sibling, as A2 is for B.
                while (node.Nodes.Count > 0)
                    node = node.Nodes[node.Nodes.Count - 1];
                return node;
            }
            // Without a previous sibling the parent precedes in pre-order; a first top-level node
            // has no parent, so null comes back.
            return currentNode.Parent;
        }
    }
}
