/*
 * Filters a TreeItemBase tree by Id and/or Text and returns a pruned copy. Every matching node at
 * any depth is collected and its ancestors are added, then the roots are cloned recursively,
 * keeping only those nodes. Clones share Text, Icon, Id and Content with the originals. Each child
 * clone's Parent points to its cloned parent, but root clones keep the original's Parent.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Solbevex.Application.Main.Framework.Items;

namespace ObvoNor.Framework.Utilities
{
    public static class TreeNodeHelper
    {
        public static ObservableCollection<T> FilterNode<T>(ObservableCollection<TreeItemBase> nodes, string filterId = null, string filterText = null) where T : TreeItemBase, new()
        {
            // Null or empty input, or both filters blank, returns null rather than an empty
            // collection. Because && binds tighter than ||, both filters must be blank for this
            // test to return null.
            if (nodes == null || nodes.Count <= 0 || string.IsNullOrWhiteSpace(filterId) && string.IsNullOrWhiteSpace(filterText))
            {
                return null;
            }
            var matchedNodes = new List<TreeItemBase>();
            foreach (var node in nodes)
            {
                FilterTreeNode(node, filterId, filterText, matchedNodes);
            }
            if (!matchedNodes.Any())
            {
                return null;
            }
            // The set starts with the matches, then each match's Parent chain is added.
            // Descendants of a match are dropped unless they match too.
            var retainNodes = new HashSet<TreeItemBase>(matchedNodes);
            foreach (var matchedNode in matchedNodes)
            {
                RetainAncestors(matchedNode, retainNodes);
            }
            var result = new ObservableCollection<T>();
            foreach (var node in nodes)
            {
                var clonedNode = CloneTreeNode<T>(node, retainNodes);
                if (clonedNode != null)
                {
                    result.Add(clonedNode);
                }
            }
            return result;
        }

        /// <summary>
        /// Works like the generic overload, except each clone is created with the original's
        /// runtime type and Category is not copied.
        /// </summary>
        public static ObservableCollection<TreeItemBase> FilterNode(ObservableCollection<TreeItemBase> nodes, string filterId = null, string filterText = null)
        {
            if (nodes == null || nodes.Count <= 0 || string.IsNullOrWhiteSpace(filterId) && string.IsNullOrWhiteSpace(filterText))
            {
                return null;
            }
            var matchedNodes = new List<TreeItemBase>();
            foreach (var node in nodes)
            {
                FilterTreeNode(node, filterId, filterText, matchedNodes);
            }
            if (!matchedNodes.Any())
            {
                return null;
            }
            var retainNodes = new HashSet<TreeItemBase>(matchedNodes);
            foreach (var matchedNode in matchedNodes)
            {
                RetainAncestors(matchedNode, retainNodes);
            }
            var result = new ObservableCollection<TreeItemBase>();
            foreach (var node in nodes)
            {
                var clonedNode = CloneTreeNode(node, retainNodes);
                if (clonedNode != null)
                {
                    result.Add(clonedNode);
                }
            }
            return result;
        }

        private static void FilterTreeNode(TreeItemBase node, string filterId, string filterText, List<TreeItemBase> matchedNodes)
        {
            if (node == null)
            {
                return;
            }
            // When both filters are set, a node must contain both, ignoring case. Example: Id
            // "A12" with Text "Start" matches filterId "a1" with filterText "sta", but not with
            // "end".
            if (!string.IsNullOrWhiteSpace(filterId) && !string.IsNullOrWhiteSpace(filterText))
            {
                // A null Id or Text makes the ?. expression null, and null >= 0 is false, so such
                // nodes never match.
                if (node.Id?.IndexOf(filterId, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    if (node.Text?.IndexOf(filterText, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        matchedNodes.Add(node);
                    }
                }
            }
            else
            {
                // In this branch at most one filter is non-blank, so a node is added no more than
                // once.
                if (!string.IsNullOrWhiteSpace(filterId))
                {
                    if (node.Id?.IndexOf(filterId, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        matchedNodes.Add(node);
                    }
                }
                if (!string.IsNullOrWhiteSpace(filterText))
                {
                    if (node.Text?.IndexOf(filterText, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        matchedNodes.Add(node);
                    }
                }
            }
            // Children are searched even when their parent matched, so matches nested below a
            // match are also found.
            foreach (var child in node.Children)
            {
                FilterTreeNode(child, filterId, filterText, matchedNodes);
            }
        }

        private static void RetainAncestors(TreeItemBase node, HashSet<TreeItemBase> retainNodes)
        {
            // The walk starts at the parent because the node is already in the set; HashSet.Add
            // ignores ancestors shared by several matches.
            var parent = node.Parent;
            while (parent != null)
            {
                retainNodes.Add(parent);
                parent = parent.Parent;
            }
        }

        private static T CloneTreeNode<T>(TreeItemBase original, HashSet<TreeItemBase> retain) where T : TreeItemBase, new()
        {
            if (!retain.Contains(original))
            {
                return null;
            }
            // Parent is copied from the original here, and the caller overwrites it for every
            // child clone.
            var cloned = new T
            {
                Text = original.Text,
                Icon = original.Icon,
                Id = original.Id,
                Category = original.Category,
                Content = original.Content,
                Parent = original.Parent
            };
            foreach (var child in original.Children)
            {
                var clonedChild = CloneTreeNode<T>(child, retain);
                if (clonedChild != null)
                {
                    clonedChild.Parent = cloned;
                    cloned.Children.Add(clonedChild);
                }
            }

            return cloned;
        }

        private static TreeItemBase CloneTreeNode(TreeItemBase original, HashSet<TreeItemBase> retain)
        {
            if (!retain.Contains(original))
            {
                return null;
            }
            // Activator.CreateInstance needs a public parameterless constructor on the runtime
            // type and throws if there is none.
            if (Activator.CreateInstance(original.GetType()) is not TreeItemBase cloned)
            {
                return null;
            }
            cloned.Text = original.Text;
            cloned.Icon = original.Icon;
            cloned.Id = original.Id;
            cloned.Content = original.Content;
            cloned.Parent = original.Parent;
            foreach (var child in original.Children)
            {
                var clonedChild = CloneTreeNode(child, retain);
                if (clonedChild != null)
                {
                    clonedChild.Parent = cloned;
                    cloned.Children.Add(clonedChild);
                }
            }

            return cloned;
        }
    }
}
