// Maps over the AMap API, and the records ({ truckName, time, lat, lng }) to draw on them.
var AMapHelper = {
    createMap: (container, lng, lat, zoom) => new AMap.Map(container, lng === undefined ? {} : { center: [lng, lat], zoom: zoom || 15 }),
    addMarker: (map, lng, lat, title) => new AMap.Marker({ map: map, position: [lng, lat], title: title }),
    drawTrack: (map, records) => new AMap.Polyline({ map: map, path: records.map(record => [record.lng, record.lat]) }),
    loadRecords: (truckId, startTime, endTime) =>
        fetch('/api/transporter/transporter-record?' + new URLSearchParams({ truckId: truckId || '', startTime: startTime, endTime: endTime }))
            .then(response => response.json()).then(result => result.items)
};
