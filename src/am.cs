/*
 * Declares an attribute whose constructor takes a string and discards it.
 */
using System;

internal class am : Attribute
{
    public am(string e) { }
}
