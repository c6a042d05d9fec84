/*
 * AlraBex client script: gives the rendered view elements their behaviour. An element's triggers are JSON
 * in its data-onclick / data-onchange / data-onkeypress attributes (written by the framework stand-in's
 * MVCViewElement); this script runs them: post a form to an action, call an action with its arguments and
 * put the returned HTML fragment in place, keep view models and send them as JSON, auto refresh, open and
 * close dialogs, block the page while a call runs, and expand and page flat trees.
 */
(function (window, document) {
    'use strict';

    var viewModels = {};

    // ---- Values of elements and arguments ----

    function byId(id) {
        return id ? document.getElementById(id) : null;
    }

    function elementValue(el) {
        if (!el) return '';
        var tag = el.tagName;
        if (tag === 'INPUT') {
            if (el.type === 'checkbox') return el.checked ? 'true' : 'false';
            if (el.type === 'radio') {
                var checked = document.querySelector('input[type=radio][name="' + el.name + '"]:checked');
                return checked ? checked.value : '';
            }
            return el.value;
        }
        if (tag === 'SELECT' || tag === 'TEXTAREA') return el.value;
        var radio = el.querySelector('input[type=radio]:checked');
        if (radio) return radio.value;
        return el.textContent;
    }

    function evaluate(expression) {
        try {
            return new Function('return (' + expression + ');')();
        } catch (e) {
            return expression;
        }
    }

    // The view models of a name; without a name, those of every name.
    function viewModelList(name) {
        var list = [];
        (name == null ? Object.keys(viewModels) : [name]).forEach(function (n) {
            var models = viewModels[n] || {};
            for (var key in models) {
                if (Object.prototype.hasOwnProperty.call(models, key)) list.push(models[key]);
            }
        });
        return list;
    }

    function argumentValue(arg) {
        switch (arg.kind) {
            case 'element': return elementValue(byId(arg.id));
            case 'js': return evaluate(arg.value);
            case 'viewmodels': return JSON.stringify(viewModelList(arg.vm));
            case 'viewmodel': return JSON.stringify((viewModels[arg.vm] || {})[arg.key] || {});
            default: return arg.value == null ? '' : arg.value;
        }
    }

    function argumentPairs(args) {
        var pairs = [];
        (args || []).forEach(function (arg) {
            var value = argumentValue(arg);
            pairs.push([arg.name, value == null ? '' : String(value)]);
        });
        return pairs;
    }

    function query(pairs) {
        return pairs.map(function (p) {
            return encodeURIComponent(p[0] || '') + '=' + encodeURIComponent(p[1]);
        }).join('&');
    }

    function withQuery(url, pairs) {
        var q = query(pairs);
        return q ? url + (url.indexOf('?') < 0 ? '?' : '&') + q : url;
    }

    // ---- Blocking ----

    function block(target) {
        var overlay = document.createElement('div');
        overlay.className = 'alrabex-block';
        overlay.style.cssText = 'position:fixed;left:0;top:0;right:0;bottom:0;background:rgba(255,255,255,.5);z-index:10000;cursor:wait';
        if (target && target !== document.body) {
            var rect = target.getBoundingClientRect();
            overlay.style.cssText += ';left:' + rect.left + 'px;top:' + rect.top + 'px;width:' + rect.width + 'px;height:' + rect.height + 'px;right:auto;bottom:auto';
        }
        document.body.appendChild(overlay);
        return function () {
            if (overlay.parentNode) overlay.parentNode.removeChild(overlay);
        };
    }

    // ---- Requests and fragments ----

    function request(method, url, body, blockTarget, done) {
        var unblock = blockTarget ? block(blockTarget) : null;
        var xhr = new XMLHttpRequest();
        xhr.open(method, url, true);
        xhr.setRequestHeader('X-Requested-With', 'XMLHttpRequest');
        if (typeof body === 'string') xhr.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded; charset=UTF-8');
        xhr.onreadystatechange = function () {
            if (xhr.readyState !== 4) return;
            if (unblock) unblock();
            showMessages(xhr.getResponseHeader('X-Messages'));
            if (xhr.status >= 200 && xhr.status < 300) {
                applyFragment(xhr.responseText);
                if (done) done(xhr);
            } else {
                showMessages(JSON.stringify([{ Text: 'Request failed (' + xhr.status + ')', MessageType: 'Error' }]));
            }
        };
        xhr.send(body == null ? null : body);
    }

    function showMessages(header) {
        if (!header) return;
        var messages;
        try { messages = JSON.parse(header); } catch (e) { return; }
        if (!messages || !messages.length) return;
        var panel = byId('alrabex-messages');
        if (!panel) {
            panel = document.createElement('div');
            panel.id = 'alrabex-messages';
            document.body.insertBefore(panel, document.body.firstChild);
        }
        panel.innerHTML = '';
        messages.forEach(function (m) {
            var div = document.createElement('div');
            div.className = 'message message-' + String(m.MessageType || '').toLowerCase();
            div.textContent = m.Text;
            panel.appendChild(div);
        });
    }

    /* Puts the elements of an HTML answer in place: an element whose id is in the page replaces it; rows of
       a flat tree are inserted, replaced or removed in their tree. */
    function applyFragment(html) {
        if (!html || !/\S/.test(html)) return;
        var container = document.createElement('div');
        var bodyMatch = /<body[^>]*>([\s\S]*)<\/body>/i.exec(html);
        container.innerHTML = bodyMatch ? bodyMatch[1] : html;
        var trees = container.querySelectorAll('table[data-flattree]');
        Array.prototype.forEach.call(trees, function (table) {
            if (!table.id || !byId(table.id)) {
                applyTreeRows(table.getAttribute('data-flattree'), table.querySelectorAll('tbody > tr'));
                if (table.parentNode) table.parentNode.removeChild(table);
            }
        });
        replaceById(container);
        // Triggers written into the answer run now.
        Array.prototype.forEach.call(container.querySelectorAll('[data-run]'), function (el) {
            runTriggers(el, 'data-run');
        });
    }

    function replaceById(container) {
        var children = Array.prototype.slice.call(container.children);
        children.forEach(function (node) {
            var existing = node.id ? byId(node.id) : null;
            if (existing) {
                // An open dialog that the answer renders anew (closed) takes its backdrop with it.
                if (existing.getAttribute('data-open') === 'true') existing.parentNode.removeChild(existing.alrabexBackdrop);
                existing.parentNode.replaceChild(node, existing);
                init(node);
            } else {
                replaceById(node);
            }
        });
    }

    // ---- Triggers ----

    function closestForm(el) {
        while (el && el.tagName !== 'FORM') el = el.parentElement;
        return el || document.forms[0] || null;
    }

    function postForm(url, pairs, form) {
        var target = form;
        if (!target) {
            target = document.createElement('form');
            target.method = 'post';
            document.body.appendChild(target);
        }
        pairs.forEach(function (p) {
            var input = document.createElement('input');
            input.type = 'hidden';
            input.name = p[0];
            input.value = p[1];
            target.appendChild(input);
        });
        target.action = url;
        target.method = 'post';
        target.submit();
    }

    function formBody(form, pairs) {
        var parts = [];
        if (form) {
            Array.prototype.forEach.call(form.elements, function (field) {
                if (!field.name || field.disabled) return;
                if ((field.type === 'checkbox' || field.type === 'radio') && !field.checked) return;
                if (field.tagName === 'SELECT' && field.multiple) {
                    Array.prototype.forEach.call(field.options, function (o) {
                        if (o.selected) parts.push([field.name, o.value]);
                    });
                    return;
                }
                if (field.type === 'button' || field.type === 'submit') return;
                parts.push([field.name, field.value]);
            });
        }
        return query(parts.concat(pairs));
    }

    function runTrigger(trigger, el) {
        var pairs;
        switch (trigger.type) {
            case 'call':
                pairs = argumentPairs(trigger.args);
                if (trigger.ajax) {
                    if (trigger.method === 'GET') request('GET', withQuery(trigger.url, pairs), null, trigger.block ? closestForm(el) : null);
                    else request('POST', trigger.url, query(pairs), trigger.block ? closestForm(el) : null);
                } else if (trigger.method === 'GET') {
                    window.location.href = withQuery(trigger.url, pairs);
                } else {
                    postForm(trigger.url, pairs, null);
                }
                break;
            case 'post':
                pairs = argumentPairs(trigger.args);
                if (trigger.command != null) pairs.push(['commandArguments', trigger.command]);
                var form = closestForm(el);
                if (trigger.ajax) {
                    request('POST', trigger.url, trigger.bypass ? query(pairs) : formBody(form, pairs), trigger.block ? form || document.body : null);
                } else {
                    postForm(trigger.url, pairs, trigger.bypass ? null : form);
                }
                break;
            case 'viewmodel':
                var models = viewModels[trigger.name] || (viewModels[trigger.name] = {});
                var model = models[trigger.key] || (models[trigger.key] = { ViewModelName: trigger.name, ViewModelKey: trigger.key });
                var value = elementValue(el);
                if (trigger.propertyKey) {
                    var map = model[trigger.property] || (model[trigger.property] = {});
                    map[trigger.propertyKey] = value;
                } else {
                    model[trigger.property] = value;
                }
                break;
            case 'js':
                var owner = window, fn = window;
                // A method name may be dotted ($.calc.addition): walk it from window.
                String(trigger.method).split('.').forEach(function (part) { owner = fn; fn = fn == null ? fn : fn[part]; });
                var values = argumentPairs(trigger.args).map(function (p) { return p[1]; });
                if (trigger.self) values.unshift(el);
                if (typeof fn === 'function') fn.apply(owner, values);
                break;
            case 'opendialog':
                openDialog(byId(trigger.dialog));
                break;
            case 'openpage':
                openPageDialog(trigger);
                break;
            case 'popup':
                window.open(withQuery(trigger.url, argumentPairs(trigger.args)), '_blank');
                break;
            case 'redirect':
                // A link to the same URL goes there by itself.
                if (el.tagName === 'A' && el.getAttribute('href') === trigger.url) break;
                if (trigger.back) window.history.back();
                else window.location.href = trigger.url;
                break;
            case 'enterkey':
                var button = byId(trigger.button);
                if (button) button.click();
                break;
            case 'setclass':
                var target = byId(trigger.id);
                if (target) target.className = trigger.css;
                break;
        }
    }

    function runTriggers(el, attribute) {
        var text = el.getAttribute(attribute);
        if (!text) return false;
        var triggers;
        try { triggers = JSON.parse(text); } catch (e) { return false; }
        triggers.forEach(function (t) { runTrigger(t, el); });
        return true;
    }

    function closestWith(el, attribute) {
        while (el && el.nodeType === 1) {
            if (el.hasAttribute(attribute)) return el;
            el = el.parentElement;
        }
        return null;
    }

    // ---- Dialogs ----

    function openDialog(dialog) {
        if (!dialog) return;
        var options = {};
        try { options = JSON.parse(dialog.getAttribute('data-dialog') || '{}'); } catch (e) { }
        var target = options.appendTo ? byId(options.appendTo) : null;
        if (target && dialog.parentNode !== target) target.appendChild(dialog);
        var backdrop = document.createElement('div');
        backdrop.className = 'alrabex-dialog-backdrop';
        backdrop.style.cssText = 'position:fixed;left:0;top:0;right:0;bottom:0;background:rgba(0,0,0,.4);z-index:9000';
        if (options.modalClose) backdrop.addEventListener('click', function () { closeDialog(dialog); });
        dialog.parentNode.insertBefore(backdrop, dialog);
        dialog.alrabexBackdrop = backdrop;
        dialog.style.position = 'fixed';
        dialog.style.left = '50%';
        dialog.style.top = '50%';
        dialog.style.transform = 'translate(-50%,-50%)';
        dialog.style.zIndex = '9001';
        dialog.style.background = '#fff';
        if (options.width) dialog.style.width = options.width + 'px';
        if (options.height) dialog.style.height = options.height + 'px';
        dialog.style.overflow = options.scrollBar ? 'auto' : 'hidden';
        dialog.style.display = 'block';
        dialog.setAttribute('data-open', 'true');
    }

    function closeDialog(dialog) {
        if (!dialog || dialog.getAttribute('data-open') !== 'true') return;
        dialog.style.display = 'none';
        dialog.removeAttribute('data-open');
        if (dialog.alrabexBackdrop && dialog.alrabexBackdrop.parentNode) dialog.alrabexBackdrop.parentNode.removeChild(dialog.alrabexBackdrop);
        runTriggers(dialog, 'data-onclose');
        if (dialog.getAttribute('data-callback')) window.location.href = dialog.getAttribute('data-callback');
    }

    function openPageDialog(trigger) {
        var dialog = trigger.dialog ? byId(trigger.dialog) : null;
        if (!dialog) {
            dialog = document.createElement('div');
            dialog.id = trigger.dialog || 'alrabex-page-dialog';
            dialog.className = 'alrabex-dialog';
            document.body.appendChild(dialog);
        }
        dialog.setAttribute('data-dialog', JSON.stringify({ width: trigger.width, height: trigger.height, escClose: trigger.escClose, modalClose: true }));
        var pairs = argumentPairs(trigger.args);
        if (trigger.modelKey) pairs.push(['modelKey', trigger.modelKey]);
        if (trigger.callBackUrl) dialog.setAttribute('data-callback', withQuery(trigger.callBackUrl, argumentPairs(trigger.callBackArgs)));
        dialog.innerHTML = '';
        var close = document.createElement('button');
        close.type = 'button';
        close.setAttribute('data-dialogclose', 'true');
        close.textContent = '\u00d7';
        var frame = document.createElement('iframe');
        frame.src = withQuery(trigger.url, pairs);
        frame.style.cssText = 'border:0;width:100%;height:100%';
        dialog.appendChild(close);
        dialog.appendChild(frame);
        openDialog(dialog);
    }

    function openDialogOf(el) {
        while (el && el.nodeType === 1) {
            if (el.getAttribute('data-open') === 'true') return el;
            el = el.parentElement;
        }
        return null;
    }

    // ---- Auto refresh ----

    function startAutoRefresh(el) {
        var options;
        try { options = JSON.parse(el.getAttribute('data-autorefresh')); } catch (e) { return; }
        window.setTimeout(function () {
            if (!document.body.contains(el)) return;
            request('GET', withQuery(options.url, argumentPairs(options.args)), null, null);
        }, options.interval || 5000);
    }

    // ---- Flat trees ----

    function treeRows(treeId) {
        var tree = byId(treeId);
        return tree ? Array.prototype.slice.call(tree.querySelectorAll('tbody > tr')) : [];
    }

    function level(row) {
        return parseInt(row.getAttribute('data-level') || '0', 10);
    }

    /* The rows under a row: the rows after it with a deeper level. */
    function descendants(rows, row) {
        var result = [], start = rows.indexOf(row), lvl = level(row);
        for (var i = start + 1; i < rows.length && level(rows[i]) > lvl; i++) result.push(rows[i]);
        return result;
    }

    function setExpanded(treeId, row, expanded) {
        row.setAttribute('data-expanded', expanded ? 'true' : 'false');
        var toggle = row.querySelector('[data-flattree-toggle]');
        if (toggle) toggle.textContent = expanded ? '\u2212' : '+';
        refreshVisibility(treeId);
    }

    /* A row shows when every row above it (its parents) is expanded. */
    function refreshVisibility(treeId) {
        var hiddenBelow = null;
        treeRows(treeId).forEach(function (row) {
            var lvl = level(row);
            if (hiddenBelow !== null && lvl > hiddenBelow) {
                row.style.display = 'none';
                return;
            }
            hiddenBelow = null;
            if (row.getAttribute('data-filtered') !== 'true') row.style.display = '';
            if (row.getAttribute('data-expanded') === 'false' || row.getAttribute('data-filtered') === 'true') hiddenBelow = lvl;
        });
    }

    function applyTreeRows(treeId, rows) {
        var tree = byId(treeId);
        if (!tree) return;
        var body = tree.querySelector('tbody') || tree;
        Array.prototype.slice.call(rows).forEach(function (row) {
            var existing = row.id ? byId(row.id) : null;
            var all = treeRows(treeId);
            if (existing) {
                descendants(all, existing).forEach(function (r) { r.parentNode.removeChild(r); });
                if (row.getAttribute('data-remove') === 'true') existing.parentNode.removeChild(existing);
                else existing.parentNode.replaceChild(row, existing);
                return;
            }
            if (row.getAttribute('data-remove') === 'true') return;
            if (row.hasAttribute('data-flattree-more')) {
                body.appendChild(row);
                placeAfterSiblings(treeId, row);
                return;
            }
            body.appendChild(row);
            placeAfterSiblings(treeId, row);
        });
        refreshVisibility(treeId);
        init(tree);
    }

    /* Moves a new row to its place: among its parent's rows at its index (a parent's "more" row stays last). */
    function placeAfterSiblings(treeId, row) {
        var all = treeRows(treeId).filter(function (r) { return r !== row; });
        var parentCode = row.getAttribute('data-parent') || '';
        var index = parseInt(row.getAttribute('data-index') || '-1', 10);
        var parent = null;
        if (parentCode) {
            parent = all.filter(function (r) { return r.getAttribute('data-rowid') === parentCode && !r.hasAttribute('data-flattree-more'); })[0] || null;
        }
        var siblings = all.filter(function (r) { return (r.getAttribute('data-parent') || '') === parentCode && !r.hasAttribute('data-flattree-more') && level(r) === level(row); });
        var before = null;
        if (!row.hasAttribute('data-flattree-more') && index >= 0 && index < siblings.length) {
            before = siblings[index];
        } else {
            var last = siblings.length ? siblings[siblings.length - 1] : parent;
            if (last) {
                var below = descendants(all, last);
                var after = below.length ? below[below.length - 1] : last;
                before = after.nextElementSibling;
                if (before === row) before = row.nextElementSibling;
            } else {
                var more = all.filter(function (r) { return r.hasAttribute('data-flattree-more') && (r.getAttribute('data-parent') || '') === parentCode; })[0];
                before = more || null;
            }
            var moreRow = all.filter(function (r) { return r.hasAttribute('data-flattree-more') && (r.getAttribute('data-parent') || '') === parentCode; })[0];
            if (moreRow && !row.hasAttribute('data-flattree-more')) before = moreRow;
        }
        if (before && before !== row) before.parentNode.insertBefore(row, before);
    }

    function fetchNextPage(moreRow) {
        if (moreRow.getAttribute('data-loading') === 'true') return;
        var tree = moreRow.parentElement;
        while (tree && !tree.hasAttribute('data-nextpage')) tree = tree.parentElement;
        if (!tree) return;
        moreRow.setAttribute('data-loading', 'true');
        var url = withQuery(tree.getAttribute('data-nextpage'), [['rowId', moreRow.getAttribute('data-flattree-more') || '']]);
        var treeId = tree.id;
        moreRow.parentNode.removeChild(moreRow);
        request('GET', url, null, null, function () { refreshVisibility(treeId); });
    }

    function checkInfiniteScroll() {
        Array.prototype.forEach.call(document.querySelectorAll('tr[data-flattree-more][data-infinite]'), function (row) {
            if (row.style.display === 'none') return;
            var rect = row.getBoundingClientRect();
            if (rect.top < window.innerHeight + 50) fetchNextPage(row);
        });
    }

    // ---- Set-up of new content ----

    function init(root) {
        var scope = root || document;
        var list = function (selector) {
            var found = Array.prototype.slice.call(scope.querySelectorAll(selector));
            if (scope.matches && scope.matches(selector)) found.unshift(scope);
            return found;
        };
        list('[data-dialog]').forEach(function (dialog) {
            var options = {};
            try { options = JSON.parse(dialog.getAttribute('data-dialog')); } catch (e) { }
            if (options.autoOpen && dialog.getAttribute('data-open') !== 'true') openDialog(dialog);
        });
        list('[data-autorefresh]').forEach(startAutoRefresh);
        // A view model starts with the values its elements show.
        list('[data-onchange],[data-onclick]').forEach(function (el) {
            ['data-onchange', 'data-onclick'].forEach(function (attribute) {
                var triggers;
                try { triggers = JSON.parse(el.getAttribute(attribute) || '[]'); } catch (e) { return; }
                triggers.forEach(function (t) { if (t.type === 'viewmodel') runTrigger(t, el); });
            });
        });
        list('table[data-flattree][id]').forEach(function (tree) { refreshVisibility(tree.id); });
        checkInfiniteScroll();
    }

    // ---- Events ----

    document.addEventListener('click', function (e) {
        var target = e.target;
        var close = closestWith(target, 'data-dialogclose');
        if (close) {
            closeDialog(openDialogOf(close));
            return;
        }
        var toggle = closestWith(target, 'data-flattree-toggle');
        if (toggle) {
            e.preventDefault();
            var row = closestWith(toggle, 'data-rowid');
            var tree = closestWith(row, 'data-flattree');
            setExpanded(tree.id, row, row.getAttribute('data-expanded') !== 'true');
            return;
        }
        var more = closestWith(target, 'data-flattree-more');
        if (more) {
            e.preventDefault();
            fetchNextPage(more);
            return;
        }
        var view = target.closest ? target.closest('[data-editview] .view-mode') : null;
        if (view && view.nextElementSibling) {
            view.style.display = 'none';
            view.nextElementSibling.style.display = '';
            return;
        }
        var el = closestWith(target, 'data-onclick');
        if (el && !(el.disabled)) {
            if (el.tagName === 'A' && el.getAttribute('href') === '#') e.preventDefault();
            runTriggers(el, 'data-onclick');
        }
    });

    document.addEventListener('change', function (e) {
        var el = closestWith(e.target, 'data-onchange');
        if (el) runTriggers(el, 'data-onchange');
    });

    document.addEventListener('keydown', function (e) {
        if (e.key !== 'Enter' || (e.target && e.target.tagName === 'TEXTAREA')) return;
        var form = closestWith(e.target, 'data-onkeypress');
        if (form && runTriggers(form, 'data-onkeypress')) e.preventDefault();
    });

    document.addEventListener('keyup', function (e) {
        if (e.key !== 'Escape') return;
        Array.prototype.forEach.call(document.querySelectorAll('[data-open="true"]'), function (dialog) {
            var options = {};
            try { options = JSON.parse(dialog.getAttribute('data-dialog') || '{}'); } catch (err) { }
            if (options.escClose) closeDialog(dialog);
        });
    });

    // ---- Number boxes ----

    // The decimals a mask allows (a mask not named here allows any); None and NoMask take any text.
    var maskDecimals = { Int: 0, Int32: 0, Integer: 0, Decimal2: 2, Decimal18Dot2: 2, Decimal15_3: 3, FourDecimalPlaces: 4, DecimalWith28PrecisionAnd4Scale: 4 };

    /* Why a number box refuses its text: not a number of its mask (data-mask), or out of its range (data-min, data-max). */
    function numberRefusal(box) {
        var mask = box.getAttribute('data-mask'), text = box.value.trim();
        if (box.getAttribute('data-thousands') === 'true') text = text.replace(/,/g, '');
        if (!text) return null;
        var isNumber = /^[-+]?(?:\d+\.?\d*|\.\d+)$/.test(text), point = text.indexOf('.');
        var decimals = point < 0 ? 0 : text.length - point - 1, allowed = mask in maskDecimals ? maskDecimals[mask] : Infinity;
        if (mask !== 'None' && mask !== 'NoMask' && (!isNumber || decimals > allowed || (mask === 'NonNegativeFloat' && Number(text) < 0)))
            return '"' + box.value + '" is no number of this box (' + mask + ')';
        var min = box.getAttribute('data-min'), max = box.getAttribute('data-max');
        if (isNumber && min && Number(text) < Number(min)) return box.value + ' is below the minimum ' + min;
        if (isNumber && max && Number(text) > Number(max)) return box.value + ' is above the maximum ' + max;
        return null;
    }

    document.addEventListener('focusin', function (e) {
        if (e.target.hasAttribute && e.target.hasAttribute('data-mask')) e.target.alrabexNumber = e.target.value;
    });

    // Before the box's change triggers: a refused text gives way to the box's former value.
    document.addEventListener('change', function (e) {
        var box = e.target, refusal = box.hasAttribute && box.hasAttribute('data-mask') ? numberRefusal(box) : null;
        if (!refusal) return;
        e.stopImmediatePropagation();
        box.value = box.alrabexNumber || '';
        showMessages(JSON.stringify([{ Text: refusal, MessageType: 'Error' }]));
    }, true);

    window.addEventListener('scroll', checkInfiniteScroll);

    if (document.readyState === 'loading') document.addEventListener('DOMContentLoaded', function () { init(document); });
    else init(document);

    // For pages' own scripts and for JavascriptMethodCall triggers.
    window.AlraBex = {
        viewModels: viewModels,
        applyFragment: applyFragment,
        openDialog: function (id) { openDialog(byId(id)); },
        closeDialog: function (id) { closeDialog(byId(id)); },
        block: block
    };
    window.toggleVisibility = window.toggleVisibility || function (selector) {
        var el = document.querySelector(selector);
        if (el) el.style.display = el.style.display === 'none' ? '' : 'none';
    };
    // The framework's dialog close, called with the clicked element first: closes the open dialog that holds it.
    window.CloseModalDialog = window.CloseModalDialog || function (element) {
        closeDialog(openDialogOf(element));
    };
})(window, document);
