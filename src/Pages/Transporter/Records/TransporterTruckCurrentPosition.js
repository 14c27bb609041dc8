// The trucks' current positions, handed to the callback now and then every interval ms (not again for 0).
var TransporterTruckCurrentPosition = {
    load: () => fetch('/api/transporter/transporter-record/current-position').then(response => response.json()).then(result => result.items),
    watch: (interval, callback) => {
        const load = () => TransporterTruckCurrentPosition.load().then(callback);
        load();
        if (interval > 0) setInterval(load, interval);
    }
};
