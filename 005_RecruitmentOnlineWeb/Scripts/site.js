// The site's plain pages: tables filled from their _Read action, forms posted as AJAX with the answer shown.
function fillTable(table) {
    var columns = table.getAttribute('data-columns').split(',');
    fetch(table.getAttribute('data-read'), { credentials: 'same-origin' })
        .then(function (r) { return r.json(); })
        .then(function (result) {
            var body = table.tBodies[0];
            body.innerHTML = '';
            (result.Data || result).forEach(function (row) {
                var tr = body.insertRow();
                columns.forEach(function (c) { tr.insertCell().textContent = row[c] == null ? '' : row[c]; });
                var actions = table.getAttribute('data-actions');
                if (actions) {
                    tr.insertCell().innerHTML = actions.replace(/\{(\w+)\}/g, function (m, name) { return encodeURIComponent(row[name]); });
                }
            });
        });
}

function postForm(form) {
    fetch(form.action, { method: 'POST', body: new FormData(form, (window.event && window.event.submitter) || undefined), credentials: 'same-origin' })
        .then(function (r) { return r.json(); })
        .then(function (result) {
            var message = result.message || result.msg || result.Message || (result.success || result.result || result.IsSucceeded ? 'Done' : 'Failed');
            document.getElementById('message').textContent = message;
            if (result.url || result.RedirectUrl) { location.href = result.url || result.RedirectUrl; }
        });
    return false;
}

function postAction(url) {
    fetch(url, { method: 'POST', credentials: 'same-origin' })
        .then(function (r) { return r.json(); })
        .then(function (result) {
            document.getElementById('message').textContent = result.message || result.msg || result.Message || '';
            document.querySelectorAll('table[data-read]').forEach(fillTable);
        });
    return false;
}

document.addEventListener('DOMContentLoaded', function () { document.querySelectorAll('table[data-read]').forEach(fillTable); });
