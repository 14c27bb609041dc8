/*
 * Trip detail modal model; it only binds the trip Id from the request and renders it as a hidden
 * input.
 */
using System;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Transporter.Web.Pages.Transporter.Records.TransporterTrip;
public class DetailModalModel : TransporterPageModel
{
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

}
