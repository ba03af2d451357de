/*
 * Lazily created single schedule model that keeps registered observers and, on RefreshSchedule,
 * calls Notify on each with itself and an empty array.
 */
using System.Collections;

namespace mirevik
{
public class ScheduleModel : Observable
{
	private Hashtable observers;
	private static ScheduleModel instance;
	
	private ScheduleModel()
	{
		observers = new Hashtable();
	}
	
	public void Register(Observer eo)
	{
		// Hashtable.Add throws if the same observer is registered twice.
		observers.Add(eo,eo);
	}

	public void Unregister(Observer eo)
	{
		observers.Remove(eo);
	}

	public static ScheduleModel getInstance()
	{
		if(instance == null)
			instance = new ScheduleModel();

		return instance;
	}
	
	public void RefreshSchedule()
	{
		foreach (Observer o in observers.Keys)
			o.Notify(this, new object[] {});
	}
}
}
