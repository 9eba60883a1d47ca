/*
 * Systems subclass whose constructors add nothing beyond the base Systems construction.
 */
using Entitas;

public class Feature : Systems
{
    public Feature(string name)
    {
	}

    public Feature() : base()
    {
    }
}
