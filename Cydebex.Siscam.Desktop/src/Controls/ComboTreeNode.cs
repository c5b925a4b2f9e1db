/*
 * A node of a DropDownSearchBoxEx's tree and the list of child nodes it and the box hold. A node
 * carries its text, a Tag, a font style for its line, whether the user may choose it, and its
 * parent; the list keeps Parent up to date.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class ComboTreeNode
    {
        public ComboTreeNode(string text)
        {
            Text = text;
            Selectable = true;
            FontStyle = FontStyle.Regular;
            Nodes = new ComboTreeNodeCollection(this);
        }

        public string Text { get; set; }

        public object Tag { get; set; }

        public bool Selectable { get; set; }

        public FontStyle FontStyle { get; set; }

        public ComboTreeNode Parent { get; internal set; }

        public ComboTreeNodeCollection Nodes { get; private set; }

        /// <summary>
        /// Depth below the top level: 0 for a top-level node, 1 for its children and so on.
        /// </summary>
        public int Nivel
        {
            get { return Parent == null ? 0 : Parent.Nivel + 1; }
        }

        public override string ToString()
        {
            return Text;
        }
    }

    public class ComboTreeNodeCollection : IEnumerable<ComboTreeNode>
    {
        private readonly List<ComboTreeNode> _nodes = new List<ComboTreeNode>();
        private readonly ComboTreeNode _dono;

        /// <summary>
        /// dono is the node holding the list, null at the top level.
        /// </summary>
        internal ComboTreeNodeCollection(ComboTreeNode dono)
        {
            _dono = dono;
        }

        public int Count
        {
            get { return _nodes.Count; }
        }

        public ComboTreeNode this[int index]
        {
            get { return _nodes[index]; }
        }

        public ComboTreeNode Add(string text)
        {
            var node = new ComboTreeNode(text);
            Insert(_nodes.Count, node);
            return node;
        }

        public void Insert(int index, ComboTreeNode node)
        {
            node.Parent = _dono;
            _nodes.Insert(index, node);
        }

        public bool Remove(ComboTreeNode node)
        {
            if (!_nodes.Remove(node)) return false;
            node.Parent = null;
            return true;
        }

        public void Clear()
        {
            foreach (var node in _nodes) node.Parent = null;
            _nodes.Clear();
        }

        /// <summary>
        /// Orders this list and every list below it by text, ignoring case.
        /// </summary>
        internal void Ordenar()
        {
            _nodes.Sort((a, b) => string.Compare(a.Text, b.Text, StringComparison.CurrentCultureIgnoreCase));
            foreach (var node in _nodes) node.Nodes.Ordenar();
        }

        /// <summary>
        /// Every node of the list and below it, each parent before its children.
        /// </summary>
        internal IEnumerable<ComboTreeNode> Todos()
        {
            foreach (var node in _nodes)
            {
                yield return node;
                foreach (var filho in node.Nodes.Todos()) yield return filho;
            }
        }

        public IEnumerator<ComboTreeNode> GetEnumerator()
        {
            return _nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
