/*
 * Acts as a drop target for GongSolutions drag and drop, signalling a copy with a highlight
 * adorner whenever dragged data is over an item.
 */
using GongSolutions.Wpf.DragDrop;

namespace ObvoNor.Modules.CaseEditor
{
    public class DropHelper : IDropTarget
    {
        /// <summary>
        /// Data format of dragged tree-grid rows.
        /// </summary>
        public const string DataFormat = Entities.TestCase.Constants.TreenodeCollection;

        public void DragOver(IDropInfo dropInfo)
        {

            object source = dropInfo.Data;
            object target = dropInfo.TargetItem;

            // With no data or no item under the pointer, Effects and the adorner are left as they
            // were.
            if (source != null && target != null)
            {
                dropInfo.DropTargetAdorner = DropTargetAdorners.Highlight;
                dropInfo.Effects = System.Windows.DragDropEffects.Copy;
            }
        }

        public void Drop(IDropInfo dropInfo)
        {
           
            var source = dropInfo.Data;
            var target = dropInfo.TargetItem;
        }
    }
}
