/*
 * Declares an empty custom attribute class with no members of its own.
 */
using System;

namespace Battlehub
{
    public class SerializeIgnore : Attribute
    {
        
    }
}
