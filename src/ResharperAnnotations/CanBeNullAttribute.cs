/*
 * Declares an attribute class with no members, usable only as a marker.
 */
using System;

namespace GARTARO.ResharperAnnotations
{
    public sealed class CanBeNullAttribute : Attribute
    {
    }
}
