/*
 * Converts requirement rules between enum values and their comparison symbols in both directions,
 * and lists every symbol. Both converters throw LtInvalidValueException on unknown input instead
 * of returning a default.
 */
using System;
namespace base_ {
public class Enumerations {
public enum Requirement_rule
{
GreaterThanEqual,
GreaterThan,
LessThanEqual,
LessThan,
Equal,
/// <summary>
/// ApostEqual is written and read as "!=".
/// </summary>
ApostEqual};

public static string Requirement_ruleToString(Requirement_rule enumValue)
{
switch(enumValue)
{
case Requirement_rule.GreaterThanEqual:
return ">=";
case Requirement_rule.GreaterThan:
return ">";
case Requirement_rule.LessThanEqual:
return "<=";
case Requirement_rule.LessThan:
return "<";
case Requirement_rule.Equal:
return "=";
case Requirement_rule.ApostEqual:
return "!=";
default:
throw new LiquidTechnologies.Runtime.Net45.LtInvalidValueException("Unknown enumeration value for base_.Enumerations.Requirement_rule [" + enumValue.ToString() + "]");
}
}

public static Requirement_rule Requirement_ruleFromString(string enumValue)
{
// Collapsing first lets " >= " parse as GreaterThanEqual. The exception text echoes the input as
// given, before collapsing.
switch(LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(enumValue))
{
case ">=":
return Requirement_rule.GreaterThanEqual;
case ">":
return Requirement_rule.GreaterThan;
case "<=":
return Requirement_rule.LessThanEqual;
case "<":
return Requirement_rule.LessThan;
case "=":
return Requirement_rule.Equal;
case "!=":
return Requirement_rule.ApostEqual;
default:
throw new LiquidTechnologies.Runtime.Net45.LtInvalidValueException("Unknown enumeration value for base_.Enumerations.Requirement_rule [" + enumValue + "]");
}
}

public static System.Collections.Specialized.StringCollection Requirement_ruleNames()
{
System.Collections.Specialized.StringCollection names = new System.Collections.Specialized.StringCollection();
// Enum.GetValues orders by underlying value, which here follows declaration order from 0 to 5, so
// the list starts with ">=" and ends with "!=".
foreach(Requirement_rule val in Enum.GetValues( typeof( Requirement_rule ) ) )
{
names.Add(Requirement_ruleToString(val));
}
return names;
}

}
}
