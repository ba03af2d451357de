/*
 * Contract for objects that reload their data and carry a dirty flag.
 */
namespace mirevik
{
	public interface IRefreshable
	{
		void RefreshData();
        bool IsDirty { get; set; }
    }
}
