/*
 * Empty marker type that names the localization resource the contracts module registers with its
 * JSON texts.
 */
namespace Zalvotia.Ics.Transporter.Localization;

public class TransporterResource
{
}
