/*
 * Interfaces for measure form fields: a base with identifier, label, type, value and required
 * flag, a list variant that adds items, and a text variant that adds nothing.
 */
using System;

namespace LordeTo.DalneVex.Farmpilot
{
    public interface IMeasureFormField
    {
        string Identifier { get; set; }

        string Label { get; set; }

        string Type { get; set; }

        string Value { get; set; }

        bool IsRequired { get; set; }
    }

    public interface IMeasureFormListField : IMeasureFormField
    {
        MeasureFormListFieldItems ListItems { get; set; }
    }

    public interface IMeasureFormTextField : IMeasureFormField
    {
    }
}
