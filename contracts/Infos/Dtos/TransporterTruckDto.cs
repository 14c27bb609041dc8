/*
 * A truck as the services return it: the create/update fields plus the entity's Id.
 */
using System;

namespace Zalvotia.Ics.Transporter.Infos.Dtos;

public class TransporterTruckDto : CreateUpdateTransporterTruckDto
{
    public Guid Id { get; set; }
}
