using System;
using System.Collections.Generic;

namespace MellaTor.SDK
{
    /// <summary>
    /// SDK Object for Label variable
    /// </summary>
    public interface IVariable : IDataSource
    {
        /// <summary>
        /// Gets the current value of the variable.
        /// </summary>
        string CurrentValue { get; }
        /// <summary>
        /// Gets the current input value of the variable. If overload happened, it will return overloaded value, else take default value
        /// </summary>
        string CurrentInputValue { get; }

        /// <summary>
        /// Gets/Sets counter increment type (Increment by Digit, Increment Number)
        /// </summary>
        int IncrementType { get; set; }

        /// <summary>
        /// Gets or sets variable format. That value should be specified by enum VariableFormat
        /// </summary>
        int Format { get; set; }
        /// <summary>
        /// Gets whether the variable is in use.
        /// </summary>
        bool IsUsed { get; }
        /// <summary>
        /// Gets /sets the length of variables value (meaningful for text variables)
        /// </summary>
        int Length { get; set; }
        /// <summary>
        /// Gets value indicating whether the variables needs to be filled by a user in forms during printing.
        /// </summary>
        bool IsValueRequired { get; }
        /// <summary>
        /// Gets a value indicating whether the length is fixed in case of text variables.
        /// </summary>
        bool IsFixedLength { get; }
        /// <summary>
        /// Gets a value indicating whether variable will prompt value in MellaTor automation forms.
        /// </summary>
        bool IsPrompted { get; }
        /// <summary>
        /// Gets/sets the increment step for counter variables
        /// </summary>
        int IncrementStep { get; set; }
        /// <summary>
        /// Gets/sets the increment count for counter variables
        /// </summary>
        int IncrementCount { get; set; }
        /// <summary>
        /// Gets the text of the message to the label operator printed on the variable form.
        /// </summary>
        string PromptText { get; }
        /// <summary>
        /// Gets variable position in the variables form
        /// </summary>
        int PromptOrder { get; }
        /// <summary>
        /// Gets/sets default value for variable
        /// </summary>
        string DefaultValue { get; set; }
        /// <summary>
        /// Gets type the variable: Unknown = 0, Text = 1, Date = 2, Time = 3, FloatingPoint = 4, Currency = 5, Counter = 6, CurrentDate = 7, CurrentTime = 8
        /// </summary>
        VariableType VariableType { get; }
        /// <summary>
        /// Gets value indicating whether pick list is enabled for variable
        /// </summary>
        bool IsPickListEnabled { get; }
        /// <summary>
        /// Gets the list of values for Pick list in case enabled
        /// </summary>
        IList<string> PickListValues { get; }
        /// <summary>
        /// Gets/sets the variable minimum value
        /// </summary>
        string MinimumValue { get; set; }
        /// <summary>
        /// Gets value indicating whether minimum value is set or not
        /// </summary>
        bool HasMinimumValue { get; set; }
        /// <summary>
        /// Gets/sets the variable maximum value
        /// </summary>
        string MaximumValue { get; set; }
        /// <summary>
        /// Gets value indicating whether maximum value is set or not
        /// </summary>
        bool HasMaximumValue { get; set; }
        /// <summary>
        /// Gets a value indicating whether whether to rollver to the minimum value after surpassing maximum value or vice-versa if minimum value is set or not
        /// </summary>
        bool HasRolloverOnMinimumMaximumValue { get; set; }
        /// <summary>
        /// Gets/sets the variable prefix (which is contained in variable value)
        /// </summary>
        string Prefix { get; set; }
        /// <summary>
        /// Gets/sets the variable suffix (which is contained in variable value)
        /// </summary>
        string Suffix { get; set; }
        /// <summary>
        /// Gets whether the variable is dynamic (can change during prompt)
        /// </summary>
        bool IsDynamicValue { get; }
        /// <summary>
        /// Gets date/time or numerical input format
        /// </summary>
        string InputFormat { get; }
        /// <summary>
        /// Gets date/time or numerical output format
        /// </summary>
        string OutputFormat { get; }
        /// <summary>
        /// Gets/sets date/tome offset in years
        /// </summary>
        int DateTimeOffsetYears { get; set; }
        /// <summary>
        /// Gets/sets date/tome offset in months
        /// </summary>
        int DateTimeOffsetMonths { get; set; }
        /// <summary>
        /// Gets/sets date/tome offset in days
        /// </summary>
        int DateTimeOffsetDays { get; set; }
        /// <summary>
        /// Gets/sets date/tome offset in hours
        /// </summary>
        int DateTimeOffsetHours { get; set; }
        /// <summary>
        /// Gets/sets date/tome offset in minutes
        /// </summary>
        int DateTimeOffsetMinutes { get; set; }
        /// <summary>
        /// Gets/sets date/tome offset in seconds
        /// </summary>
        int DateTimeOffsetSeconds { get; set; }
        /// <summary>
        /// Gets a value indicating whether the current input value is locked or not (if there is a connected database with 'lock job at this variable'
        /// </summary>
        bool IsValueLocked { get; }
        /// <summary>
        /// Sets value of the variable.
        /// </summary>
        /// <param name="value"></param>
        void SetValue(string value); // variable has to be "bare" without prefixes suffixes and format specifiers
    }
}
