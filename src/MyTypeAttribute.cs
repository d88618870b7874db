/*
 * Declares a custom attribute that carries one integer, which the constructor sets and Pet reads
 * or replaces.
 */
using System;

public class MyTypeAttribute : System.Attribute
{
    protected int m_thePet;

    public MyTypeAttribute(int pet)
    {
        m_thePet = pet;
    }
    
    public int Pet
    {
        get { return m_thePet; }
        set { m_thePet = value; }
    }
}
