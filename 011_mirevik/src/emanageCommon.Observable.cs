/*
 * Observer-pattern subject that lets Observer instances register and unregister.
 */
namespace mirevik {
    public interface Observable
	{
		void Register(Observer eo);
		void Unregister(Observer eo);
	}
}
