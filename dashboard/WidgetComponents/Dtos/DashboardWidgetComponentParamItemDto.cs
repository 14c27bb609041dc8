/*
 * A name and value pair, both strings, set through the constructor and still writable afterwards.
 */
namespace Zalvotia.Ics.Dashboard.WidgetComponents.Dtos;

public class DashboardWidgetComponentParamItemDto(string name, string value)
{
    public string Name { get; set; } = name;

    public string Value { get; set; } = value;
}
