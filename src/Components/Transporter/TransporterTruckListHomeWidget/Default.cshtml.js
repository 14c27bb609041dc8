document.querySelectorAll('.truck-list-widget').forEach(widget => {
    const rows = [...widget.querySelectorAll('tr[data-truck-id]')], pageSize = +widget.dataset.pageSize;
    let page = 0;
    const turn = step => {
        page = Math.max(0, Math.min(page + step, Math.ceil(rows.length / pageSize) - 1));
        rows.forEach((row, index) => row.hidden = Math.floor(index / pageSize) !== page);
    };
    widget.querySelector('.previous').onclick = () => turn(-1);
    widget.querySelector('.next').onclick = () => turn(1);
    turn(0);
    TransporterTruckCurrentPosition.watch(+widget.dataset.interval, positions => positions.forEach(position => {
        const row = widget.querySelector(`tr[data-truck-id="${position.truckId}"]`);
        if (row) row.cells[3].textContent = `${position.lat}, ${position.lng} (${position.time})`;
    }));
});
