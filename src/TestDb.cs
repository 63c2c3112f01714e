/*
 * A DynamicObject subclass that adds only a parameterless constructor, so go is left unset.
 */
using UnityEngine;

public class TestDb : DynamicObject
{

	public TestDb ()
	{
	}
}
