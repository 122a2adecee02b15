/*
 * Default drag source for an ObjectListView that offers nothing: StartDrag returns null,
 * GetAllowedEffects reports DragDropEffects.None and EndDrag does nothing. A subclass overrides
 * only the steps it needs and inherits these defaults for the rest.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
	public class AbstractDragSource : IDragSource
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object StartDrag(ObjectListView olv, MouseButtons button, OLVListItem item)
		{
			return null;
		}//방법StartDrag
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual DragDropEffects GetAllowedEffects(object data)
		{
			return DragDropEffects.None;
		}//메서드 GetAllowedEffects
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void EndDrag(object dragObject, DragDropEffects effect)
		{
		}//방법EndDrag
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractDragSource()
		{
		}//생성자AbstractDragSource
	}//클래스AbstractDragSource
}
