document.querySelectorAll('.real-time-map-widget').forEach(widget => {
    const map = AMapHelper.createMap(widget, +widget.dataset.lng, +widget.dataset.lat, +widget.dataset.zoom);
    TransporterTruckCurrentPosition.watch(+widget.dataset.interval, positions => {
        map.clearMap();
        positions.forEach(position => AMapHelper.addMarker(map, position.lng, position.lat, position.truckName));
    });
});
