/*
 * Turns the text name of a JSON value kind back into its JsonValueKind value, matching the name
 * exactly and with case counted.
 */
using System;
using System.Text.Json;
using System.Windows.Forms;

namespace ClJsonEditor
{
    /// <summary>
    /// Utilities for program development
    /// </summary>
    public static class ClJeUtil
    {
        /// <summary>
        /// Any other text, such as "object" in lowercase or a null string, gives Undefined, so the
        /// result cannot tell an unknown name from "Undefined".
        /// </summary>
        public static JsonValueKind ValueOf(string value) =>
            value switch {
                "Undefined"  => JsonValueKind.Undefined,
                "Object"     => JsonValueKind.Object,
                "Array"      => JsonValueKind.Array,
                "String"     => JsonValueKind.String,
                "Number"     => JsonValueKind.Number,
                "True"       => JsonValueKind.True,
                "False"      => JsonValueKind.False,
                "Null"       => JsonValueKind.Null,
                _            => JsonValueKind.Undefined,
            };
    }
}
