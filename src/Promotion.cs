/*
 * Holds one offer's id, name, price text and the Sku used for buying.
 */
using UnityEngine;

public class Promotion
{
	public int Id { get; set; }

	public string Name { get; set; }

	public string Price { get; set; }

	public string Sku { get; set; }
}
