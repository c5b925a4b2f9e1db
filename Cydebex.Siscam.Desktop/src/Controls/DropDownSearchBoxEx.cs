/*
 * Search box over a tree of ComboTreeNode: an editable combo whose list shows the nodes, each
 * child under its parent. With ShowGroups the nodes holding others are shown as headers (the user
 * chooses only Selectable nodes), without it only the nodes without children. Typing at least
 * MinSearchTermLength characters narrows the list to the nodes whose text holds them, ignoring
 * case and accents. Choosing a node in the list sets SelectedNode and raises NodeClick; Enter sets
 * the first matching node and raises CommitSearch. Setting SelectedNode in code raises neither.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class DropDownSearchBoxEx : ComboBox
    {
        private readonly ComboTreeNodeCollection _nodes = new ComboTreeNodeCollection(null);
        private ComboTreeNode _selectedNode;

        /// <summary>
        /// Set while the box changes its own list or text, so those changes are not taken as
        /// typing or choosing.
        /// </summary>
        private bool _atualizando;

        public DropDownSearchBoxEx()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            MinSearchTermLength = 1;
            ShowGroups = true;
        }

        public event EventHandler NodeClick;

        public event EventHandler CommitSearch;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ComboTreeNodeCollection Nodes
        {
            get { return _nodes; }
        }

        /// <summary>
        /// Every node of the tree, each parent before its children.
        /// </summary>
        [Browsable(false)]
        public IEnumerable<ComboTreeNode> AllNodes
        {
            get { return _nodes.Todos(); }
        }

        /// <summary>
        /// Null when nothing is chosen, or when the chosen node has left the tree.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ComboTreeNode SelectedNode
        {
            get
            {
                if (_selectedNode != null && !AllNodes.Contains(_selectedNode)) _selectedNode = null;
                return _selectedNode;
            }
            set
            {
                _selectedNode = value;
                MostrarSelecionado();
            }
        }

        [DefaultValue(true)]
        public bool ShowGroups { get; set; }

        /// <summary>
        /// Kept for the designer; the list marks the levels by indentation only.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowGlyphs { get; set; }

        [DefaultValue(1)]
        public int MinSearchTermLength { get; set; }

        public void Sort()
        {
            _nodes.Ordenar();
        }

        private class Linha
        {
            public Linha(ComboTreeNode node, int nivel)
            {
                Node = node;
                Nivel = nivel;
            }

            public ComboTreeNode Node { get; private set; }

            private int Nivel { get; set; }

            public override string ToString()
            {
                return new string(' ', Nivel * 4) + Node.Text;
            }
        }

        private static bool Contem(ComboTreeNode node, string termo)
        {
            return CultureInfo.CurrentCulture.CompareInfo.IndexOf(node.Text ?? string.Empty, termo,
                CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace) >= 0;
        }

        /// <summary>
        /// Nodes that match the term (all nodes when it is null); with ShowGroups a header is
        /// listed when one of the nodes below it is.
        /// </summary>
        private IEnumerable<ComboTreeNode> Encontrados(string termo)
        {
            foreach (var node in AllNodes)
            {
                var grupo = node.Nodes.Count > 0;
                if (grupo && !ShowGroups) continue;
                if (termo == null || Contem(node, termo) || (grupo && node.Nodes.Todos().Any(a => Contem(a, termo))))
                    yield return node;
            }
        }

        private void Preencher(string termo)
        {
            var texto = Text;
            var posicao = SelectionStart;
            _atualizando = true;
            BeginUpdate();
            Items.Clear();
            foreach (var node in Encontrados(termo))
                Items.Add(new Linha(node, ShowGroups ? node.Nivel : 0));
            EndUpdate();
            Text = texto;
            SelectionStart = posicao;
            _atualizando = false;
        }

        private void MostrarSelecionado()
        {
            _atualizando = true;
            Text = _selectedNode == null ? string.Empty : _selectedNode.Text;
            _atualizando = false;
        }

        private string Termo
        {
            get { return Text.Trim().Length >= Math.Max(MinSearchTermLength, 1) ? Text.Trim() : null; }
        }

        /// <summary>
        /// Opened on the chosen node's own text, the list shows every node.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            if (!_atualizando) Preencher(_selectedNode != null && Text == _selectedNode.Text ? null : Termo);
            base.OnDropDown(e);
        }

        protected override void OnTextUpdate(EventArgs e)
        {
            base.OnTextUpdate(e);
            if (_atualizando) return;
            Preencher(Termo);
            if (Termo != null && Items.Count > 0 && !DroppedDown)
            {
                _atualizando = true;
                DroppedDown = true;
                _atualizando = false;
            }
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (_atualizando) return;
            var linha = SelectedItem as Linha;
            if (linha != null && linha.Node.Selectable)
            {
                _selectedNode = linha.Node;
                NodeClick?.Invoke(this, EventArgs.Empty);
            }
            // The list puts the chosen line's indented text in the box; the node's own text is
            // shown once the list has closed.
            BeginInvoke(new Action(MostrarSelecionado));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && Termo != null)
            {
                var node = Encontrados(Termo).FirstOrDefault(f => f.Selectable && Contem(f, Termo));
                if (node != null)
                {
                    DroppedDown = false;
                    SelectedNode = node;
                    CommitSearch?.Invoke(this, EventArgs.Empty);
                    e.Handled = e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                MostrarSelecionado();
            }
            base.OnKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            MostrarSelecionado();
        }
    }
}
