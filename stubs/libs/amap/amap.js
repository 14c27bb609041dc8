// Stand-in for the AMap JS API, whose real script comes from the map vendor's servers: markers and
// lines are drawn as DOM and SVG at their Web Mercator positions on a blank map.
var AMap = (function () {
    const svgNs = 'http://www.w3.org/2000/svg';
    const project = ([lng, lat], zoom) => {
        const size = 256 * 2 ** zoom;
        return [(lng + 180) / 360 * size, (0.5 - Math.log(Math.tan(Math.PI / 4 + lat * Math.PI / 360)) / (2 * Math.PI)) * size];
    };

    class Map {
        constructor(container, options) {
            this.el = typeof container === 'string' ? document.getElementById(container) : container;
            Object.assign(this.el.style, { position: 'relative', overflow: 'hidden', background: '#eef2f5' });
            Object.assign(this, { center: [116.397, 39.909], zoom: 10, overlays: [] }, options);
            this.render();
        }
        clearMap() { this.overlays = []; this.render(); }
        setFitView() {
            const points = this.overlays.flatMap(overlay => overlay.points());
            if (!points.length) return;
            const lngs = points.map(p => p[0]), lats = points.map(p => p[1]);
            const min = [Math.min(...lngs), Math.max(...lats)], max = [Math.max(...lngs), Math.min(...lats)];
            this.center = [(min[0] + max[0]) / 2, (min[1] + max[1]) / 2];
            for (this.zoom = 18; this.zoom > 3; this.zoom--) {
                const [x1, y1] = project(min, this.zoom), [x2, y2] = project(max, this.zoom);
                if (x2 - x1 < this.el.clientWidth * 0.8 && y2 - y1 < this.el.clientHeight * 0.8) break;
            }
            this.render();
        }
        pixel(position) {
            const [cx, cy] = project(this.center, this.zoom), [x, y] = project(position, this.zoom);
            return [x - cx + this.el.clientWidth / 2, y - cy + this.el.clientHeight / 2];
        }
        render() {
            this.el.innerHTML = `<svg xmlns="${svgNs}" style="position:absolute;width:100%;height:100%"></svg>`;
            this.overlays.forEach(overlay => overlay.draw(this, this.el.firstChild));
        }
    }

    class Overlay {
        constructor(options) {
            Object.assign(this, options);
            this.map && this.map.overlays.push(this) && this.map.render();
        }
    }

    class Marker extends Overlay {
        setPosition(position) { this.position = position; this.map && this.map.render(); }
        points() { return [this.position]; }
        draw(map) {
            const [x, y] = map.pixel(this.position), marker = document.createElement('div');
            marker.textContent = '\u25CF ' + (this.title || '');
            marker.style.cssText = `position:absolute;left:${x - 5}px;top:${y - 10}px;color:#d00;white-space:nowrap`;
            map.el.append(marker);
        }
    }

    class Polyline extends Overlay {
        points() { return this.path; }
        draw(map, svg) {
            const line = document.createElementNS(svgNs, 'polyline');
            line.setAttribute('points', this.path.map(p => map.pixel(p).join(',')).join(' '));
            line.setAttribute('style', 'fill:none;stroke:#06c;stroke-width:3');
            svg.append(line);
        }
    }

    return { Map, Marker, Polyline };
})();
