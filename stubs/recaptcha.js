// Stand-in for Google's reCAPTCHA v2 script, which these machines cannot reach: only what the product page calls.
var grecaptcha = (function () {
    var widgets = [];
    return {
        render: function (elementId, params) {
            var element = document.getElementById(elementId);
            if (!params.sitekey) throw new Error('Missing required parameters: sitekey');
            if (element.querySelector('input')) throw new Error('reCAPTCHA has already been rendered in this element');
            var widget = { token: '' };
            element.innerHTML = '<label><input type="checkbox"> Tôi không phải là người máy</label>';
            element.querySelector('input').onchange = function () {
                widget.token = this.checked ? params.sitekey + '.' + Date.now().toString(36) : '';
                if (this.checked) params.callback(widget.token); else params['expired-callback']();
            };
            return widgets.push(widget) - 1;
        },
        getResponse: function (widgetId) {
            var widget = widgets[widgetId || 0];
            return widget ? widget.token : '';
        }
    };
})();
