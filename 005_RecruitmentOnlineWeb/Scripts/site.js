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
                columns.forEach(function (c) { tr.insertCell().textContent = cellText(row[c]); });
                var actions = table.getAttribute('data-actions');
                if (actions) {
                    tr.insertCell().innerHTML = actions.replace(/\{(\w+)\}/g, function (m, name) { return encodeURIComponent(row[name]); });
                }
            });
        });
}

// A .NET JSON date (/Date(ms)/) as a date; other values as they are.
function cellText(value) {
    var date = /^\/Date\((-?\d+)\)\/$/.exec(value);
    return date ? new Date(+date[1]).toLocaleDateString() : value == null ? '' : value;
}

function postForm(form) {
    fetch(form.getAttribute('action'), { method: 'POST', body: new FormData(form, (window.event && window.event.submitter) || undefined), credentials: 'same-origin' })
        .then(function (r) { return r.json(); })
        .then(function (result) {
            var message = result.message || result.msg || result.Message || (result.success || result.result || result.IsSucceeded ? 'Done' : 'Failed');
            document.getElementById('message').textContent = message;
            // The sign-in form's data-terms: where a candidate who has still to accept the terms goes.
            var url = result.url || result.RedirectUrl || (result.IsApproveTermsAndConditions === false && form.getAttribute('data-terms'));
            if (url) { location.href = url; }
        });
    return false;
}

function postAction(url) {
    fetch(url, { method: 'POST', credentials: 'same-origin' })
        .then(function (r) { return r.json(); })
        .then(function (result) {
            document.getElementById('message').textContent = result.message || result.msg || result.Message || result.responseText || '';
            document.querySelectorAll('table[data-read]').forEach(fillTable);
        });
    return false;
}

// Shows the page at the url (a partial view) in the element with the id.
function showPartial(url, id) {
    fetch(url, { credentials: 'same-origin' })
        .then(function (r) { return r.text(); })
        .then(function (html) { document.getElementById(id).innerHTML = html; });
    return false;
}

// Fills a drop-down from a JSON look-up action: data-source, the item properties data-value and data-text
// (on a right-to-left page its Arabic_ property where the item has one), and the current value data-selected.
function fillSelect(select) {
    fetch(select.getAttribute('data-source'), { credentials: 'same-origin' })
        .then(function (r) { return r.json(); })
        .then(function (items) {
            select.innerHTML = '<option value=""></option>';
            (items || []).forEach(function (item) {
                var text = select.getAttribute('data-text');
                var option = new Option(document.dir === 'rtl' && item['Arabic_' + text] ? item['Arabic_' + text] : item[text], item[select.getAttribute('data-value')]);
                option.selected = option.value === select.getAttribute('data-selected');
                select.add(option);
            });
        });
}

// Uploads the file chosen in the input to the candidate's temp folder (ForeignerOnlineUpload/AsyncSave, the
// body's data-upload) and puts its name, after the input's data-prefix, in the form field named data-field.
function uploadFile(input) {
    var data = new FormData();
    data.append('files', input.files[0]);
    fetch(document.body.getAttribute('data-upload'), { method: 'POST', body: data, credentials: 'same-origin' })
        .then(function () { input.form.elements[input.getAttribute('data-field')].value = (input.getAttribute('data-prefix') || '') + input.files[0].name; });
}

document.addEventListener('DOMContentLoaded', function () {
    document.querySelectorAll('table[data-read]').forEach(fillTable);
    document.querySelectorAll('select[data-source]').forEach(fillSelect);
});
