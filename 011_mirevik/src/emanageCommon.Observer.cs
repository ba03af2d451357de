/*
 * Observer callback that receives the sender and an untyped object array of arguments.
 */
using System;

namespace mirevik {
	public interface Observer
	{
		void Notify(Object sender, Object[] param);
	}
}
